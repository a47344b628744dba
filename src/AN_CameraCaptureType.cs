/// <summary>
/// Capture size choice: a thumbnail (0) or a full-size photo (1).
/// </summary>
public enum AN_CameraCaptureType 
{
	Thumbnail = 0,
	FullSizePhoto = 1
};
