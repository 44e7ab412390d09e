/*
 * Collects the tag objects, move-in animation, textures, labels, price display and background of
 * one store inscription entry. Awake registers the component with CodeUpdateManager under its
 * runtime class name.
 */
using UnityEngine;

using selneRo.Project.UIScript;

public class XDataStoreInscriptionItem_UI : MonoBehaviour {
    public GameObject objDiscountTag;
    public GameObject objNewTag;
    public GameObject objTimeTag;
    public Animation moveInAnim;
	
	public UITexture InscriptionTexture;
	public UITexture IconFrame;
	public UILabel InscriptionName;
	public UILabel InscriptionDesc;
	/// <summary>
	/// This is the XDataStoreItemPriceDisplay component, which holds the price roots and labels.
	/// </summary>
	public XDataStoreItemPriceDisplay priceDisplay;
	public UITexture ItemBg;

	private void Awake() {
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
	}
}
