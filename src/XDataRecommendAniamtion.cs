/*
 * Keeps an Inspector-filled list of Animation components and one GameObject reference. Awake binds
 * its GameObject to CodeUpdateManager under this class name.
 */
using System.Collections.Generic;
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;
using selneRo.Unity;

public class XDataRecommendAniamtion : MonoBehaviour
{
	public List<Animation> animList;

	public GameObject ModelBuy;

	private void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
	}

	private void Start()
	{
	}
}
