// Enum of XDataPlayerRankItem.rankPosition.
public enum PlayerRankPositionDefine
{
}
