/// <summary>
/// Yes/No choice with explicit values, where Yes is 0 and No is 1.
/// </summary>
public enum AN_Bool {
    Yes  = 0,
    No = 1
}
