// Enum of XDataUITipsDisplay.type.
public enum UITipsTypeDefine
{
}
