/*
 * Enums for hero display, avatar, page and highlight options; none set explicit values, so each
 * member equals its declaration index.
 */
using UnityEngine;
namespace selneRo.Project.UIScript
{
	public enum AvatarType
	{
		Skin,//皮肤时装
		Weapon//武器
	}
	public enum XDataTeamType
	{
		FriendTeam,
		EnemyTeam,
	}
	public enum ShowState
	{
		ShowNothing,
		ShowHeroOnly,
		ShowHeroDesc,
		ShowHeroAndSkill
	}

	public enum UsePage
	{
		SelectHeroPage,
		StoreAvatarPage,
		HeroMangePage,
		BanSelectHeroPage
	}
	/// <summary>
	/// Lines up by value with UsePage's first three members (0 to 2); only UsePage has a fourth,
	/// BanSelectHeroPage at 3.
	/// </summary>
	public enum UsePageDes
	{
		SelectHeroPage,
		StorePage,
		HeroManage
	}
	public enum HighLightType
	{
		OneStateHighLight,
		TwoStateHighLight
	}
	public enum MoveDirection
	{
		Horizontal,
		Vertical
	}
	public enum UIHighLightType
	{
		Default,
		StoreTab,
		StoreHeroSkinItem,
		StoreHeroWeaponItem,
		SuggestPanelTab,
		PackageAwardMenu,
		HeroSkinListTab,
		SelectHeroItem,
		Sel_SkillIcon,
		GameHallMenu,
		HeroManageMenu
	}

}
