// Enum of XDataWarnDisplay.Type.
public enum WarnPlaceType
{
}
