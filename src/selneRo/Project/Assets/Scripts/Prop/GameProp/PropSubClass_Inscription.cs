namespace selneRo.Project.Assets.Scripts.Prop.GameProp
{
    /// <summary>
    /// 铭文配置，极品商城分类
    /// </summary>
    public enum PropSubClass_Inscription
    {
        /// <summary>
        /// None is 0, so a default-initialised field reads as no inscription category.
        /// </summary>
        None = 0,
        Attack = 1,         // 突袭铭文
        Defend = 2,         // 征伐铭文
        Renew = 3,          // 灵能铭文
        Strong = 4,         // 强化铭文
    }
}
