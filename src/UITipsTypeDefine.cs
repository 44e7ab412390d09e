// Missing enum of XDataUITipsDisplay.type.
public enum UITipsTypeDefine
{
}
