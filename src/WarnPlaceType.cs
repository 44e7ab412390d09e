// Missing enum of XDataWarnDisplay.Type.
public enum WarnPlaceType
{
}
