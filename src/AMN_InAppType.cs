/// <summary>
/// Three in-app item kinds, numbered 0 to 2 in declaration order.
/// </summary>
public enum AMN_InAppType {
    CONSUMABLE,
    ENTITLED,
    SUBSCRIPTION
};
