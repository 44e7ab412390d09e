/*
 * Declares camp, player-slot and alarm enums.
 */
using UnityEngine;

namespace selneRo.Project.Assets.Scripts.LevelScript.LevelConfig
{
	public enum CampType
	{
		Sentinel = 0,
		Scourge = 1,
	}
	
	public enum PlayerTag
	{
		Player1,
		Player2,
		Player3,
		Player4,
		Player5,
		Player6,
	}
	
	public enum AlarmType
	{
		/// <summary>
		/// Defend implicitly becomes 2; zero names no member.
		/// </summary>
		Attack= 1,
		Defend,
	}
}
