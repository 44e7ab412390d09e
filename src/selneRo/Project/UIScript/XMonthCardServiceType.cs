/*
 * Two service kinds with explicit values 1 and 2; 0 matches no member.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public enum XMonthCardServiceType
	{
		Power = 1,
		CombatAward = 2
	}
}
