/*
 * Holds a UILabel, three timing values and a roll type as inspector settings; Awake binds the
 * component to CodeUpdateManager by its type name.
 */
using UnityEngine;

public class XDataNumberRollEffect : MonoBehaviour
{   
	public enum RollEffectType
	{
		UnitRoll,   
		SameTimeRollAndTurnStop
	}

	void Awake ()
	{ 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
	
	//=====public attribute=====
	public UILabel LabelNum;
	public float StartTime = 0.6f;
	public float DigitDeltaTime = 0.3f;
	public float RollDeltaTime = 0.01f;
	public RollEffectType RollType = RollEffectType.SameTimeRollAndTurnStop;
    void Start () 
	{
	
	}
}
