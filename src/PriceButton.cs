using System;
using UnityEngine;

/// <summary>
/// A buy button: it shows a price and a text, and a click (NGUI's OnClick) runs the action bound
/// to it.
/// </summary>
public class PriceButton : MonoBehaviour
{
	public UILabel priceLabel;

	public UILabel textLabel;

	private Action action;

	public void SetPrice(int price, RewardType currency)
	{
		priceLabel.text = price + " " + currency;
	}

	public void SetText(string text)
	{
		textLabel.text = text;
	}

	public void SetAction(Action action)
	{
		this.action = action;
	}

	void OnClick()
	{
		action();
	}
}
