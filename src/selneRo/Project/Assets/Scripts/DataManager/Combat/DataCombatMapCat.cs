/*
 * Defines combat team, player-count and map-mode enums; later members alias earlier values under
 * second names.
 */
using UnityEngine;

namespace selneRo.Project.Assets.Scripts.DataManager.Combat
{
	public enum CombatTeamMode{
		MATCH = 0,
		TEAM = 1,
		ROOM = 2,
		TIANTI = 3,
	}
	
	public enum CombatPlayerNumberMode{
		ONE_VS_ONE = 1,
		TWO_VS_TWO = 2,
		THREE_VS_THREE = 3,
		/// <summary>
		/// Aliases share values, so value 1 converted back to a name may print either member.
		/// </summary>
		COMBAT_PLAYER_ONE = ONE_VS_ONE,
		COMBAT_PLAYER_TWO = TWO_VS_TWO,
		COMBAT_PLAYER_THREE = THREE_VS_THREE,
	}

    public enum CombatMapMode
    {
        PVETUTORIAL = 0,
        PVEMATCH = 1,
        PVPMATCH1 = 2,      //1V1
        PVPMATCH2 = 3,      //2V2
        PVPMATCH3 = 4,      //3V3
        PVPMATCH4 = 5,      //3V3 PRO
        PVPMATCH5 = 6,      //3V3 MOBA
        COMBAT_MAP_MODE_ONE = PVEMATCH,
        COMBAT_MAP_MODE_TWO = PVPMATCH1,
        COMBAT_MAP_MODE_THREE = PVPMATCH2,
        COMBAT_MAP_MODE_FOUR = PVPMATCH3,
        /// <summary>
        /// Arena and ladder continue the numbering after 6 with 7 and 8.
        /// </summary>
        COMBAT_MAP_MODE_ARENA = 7,
        COMBAT_MAP_MODE_LADDER = 8,
    }
}
