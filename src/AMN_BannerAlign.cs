/// <summary>
/// Banner alignment.
/// </summary>
public enum AMN_BannerAlign {
    
    /// <summary>
    /// Values are fixed explicitly, so keep them when reordering.
    /// </summary>
    Top = 0,
    TopLeft = 1,
    TopRight = 2,
    
    Bottom  = 3,
    BottomLeft = 4,
    BottomRight = 5
}
