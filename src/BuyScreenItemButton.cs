/*
 * Shows one item for sale in a shop row. InitButton stores a close callback, then fills the
 * labels, icon and price button from a BuyItemObject. The price button's action is Buy, which
 * hands the item ReInit to redraw the row and ClosePopup to close the popup.
 */
using System;
using UnityEngine;

public class BuyScreenItemButton : MonoBehaviour
{
	public UILabel headerLabel;

	public UILabel descrLabel;

	public UISprite icon;

	public UI2DSprite icon2D;

	public UITexture iconTexture;

	public UILabel itemCountDescr;

	public UILabel itemCountSmall;

	[Required]
	public PriceButton buyButton;

	private BuyItemObject buyItemObject;

	private Action onClose;

	public void InitButton(BuyItemObject buyItemObject, Action onClose)
	{
		this.onClose = onClose;
		SetBuyItemObject(buyItemObject);
	}

	private void ClosePopup()
	{
		if (onClose != null)
		{
			onClose();
		}
	}

	public void Buy()
	{
		// Needs InitButton to have run first, since buyItemObject is only set there.
		buyItemObject.Buy(ReInit, ClosePopup);
	}

	private void ReInit()
	{
		SetBuyItemObject(buyItemObject);
	}

	private void SetBuyItemObject(BuyItemObject newBuyItemObject)
	{
		buyItemObject = newBuyItemObject;
		buyItemObject.SetImage(icon, icon2D, iconTexture);
		buyItemObject.GetHeader(headerLabel);
		buyItemObject.GetDescr(descrLabel);
		itemCountSmall.text = buyItemObject.GetCount();
		itemCountDescr.text = buyItemObject.GetCountText();
		buyButton.SetPrice(buyItemObject.GetPrice(), RewardType.RUBIES);
		buyButton.SetText(buyItemObject.GetPriceText());
		buyButton.SetAction(Buy);
	}

	/// <summary>
	/// Hides the row by setting alpha to zero on whichever UIPanel or UIWidget is attached, without
	/// deactivating the object.
	/// </summary>
	internal void SetTransparent()
	{
		UIPanel panel = gameObject.GetComponent<UIPanel>();
		if (panel != null)
		{
			panel.alpha = 0f;
		}
		UIWidget widget = gameObject.GetComponent<UIWidget>();
		if (widget != null)
		{
			widget.alpha = 0f;
		}
	}
}
