/// <summary>
/// Ten external storage folder kinds, numbered 0 to 9 in declaration order.
/// </summary>
public enum AN_ExternalStorageType {
    Music,
    Podcasts,
    Ringtones,
    Alarms,
    Notifications,
    Pictures,
    Movies,
    Download,
    DCIM,
    Documents
};
