/*
 * Keeps pathfinding settings in Inspector fields (movement and climb limits, tile size, height
 * band, map bounds, tag lists) and registers its GameObject with CodeUpdateManager on Awake.
 */
using UnityEngine;

using System.Collections.Generic;
using selneRo.Unity.Generic.DataManager;
using Core.Pathfinding;
using RuleEngine.Generic.EngineLogic.Pathfinding;

public class XDataPathfinder : MonoBehaviour
{
	#region public variables
	public bool MoveDiagonal=true;
	public float MaxFalldownHeight;
	public float Tilesize = 1;
	public float ClimbLimit;
	public int HeuristicAggression;
	
	/// <summary>
	/// With the defaults the height band spans 150 units, from LowestPoint -50 up to HighestPoint
	/// 100.
	/// </summary>
	public float HighestPoint = 100;
	public float LowestPoint = -50;

	public Vector2 MapStartPosition;
	public Vector2 MapEndPosition;

	public List<string> DisallowedTags;
	public List<string> IgnoreTags;
	public List<string> GrassTags;
	public List<string> BossTags;

    public bool DrawMapInEditor;
	#endregion


	void Awake()
	{
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, this.gameObject);
	}

    // Use this for initialization
    void Start()
    {

    }
}
