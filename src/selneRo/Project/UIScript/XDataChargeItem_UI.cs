/*
 * Charge list entry component holding two content layouts, one with a product icon, diamond roots,
 * price, buy limit and recommend mark, the other with a card icon and description, plus rmb and
 * game money buy buttons and their prices.
 */
using System.Runtime.Remoting;
using selneRo.UI;
using UnityEngine;
using selneRo;
using selneRo.CodeUpdate;
using selneRo.Core;
using selneRo.Core.ExpressionEvaluator;
using selneRo.Net;
using selneRo.SceneManagement;
using selneRo.Unity;
using selneRo.UIInternal;
using selneRo.Unity3D;

namespace selneRo.Project.UIScript
{
public class XDataChargeItem_UI : MonoBehaviour
{
  public GameObject objContent1;

  public UISprite sprProductIcon;

  public GameObject objDiamondRoot1;

  public UILabel lbDiamond1;

  /// <summary>
  /// objDiamondRoot2 comes with two labels, a number and an added number, while objDiamondRoot1 has
  /// only one.
  /// </summary>
  public GameObject objDiamondRoot2;

  public UILabel lbDiamond2_Num;

  public UILabel lbDiamond2_AddNum;

  public UILabel lbPrice;

  public UILabel lbBuyLimit;

  public GameObject objRecommend;

  public GameObject objContent2;

  public UISprite sprCardIcon;

  public UILabel lbCardDesc;

  public GameObject objRmbBuyButton;

  public GameObject objGameMoneyBuyButton;

  public UISprite sprPriceIcon;

  public UILabel lbRmbPrice;

  public UILabel lbMoneyPrice;

  public UISprite sprBg;

	#region custom code

	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
}
