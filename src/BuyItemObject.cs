using System;

/// <summary>
/// One offer of the shop: count of the item itemId for price rubies, bought with the player's save.
/// </summary>
public class BuyItemObject
{
	public string itemId;

	public string header;

	public string descr;

	public string spriteName;

	public int price;

	public int count;

	public Progress progress;

	public void SetImage(UISprite icon, UI2DSprite icon2D, UITexture iconTexture)
	{
		icon.spriteName = spriteName;
	}

	public void GetHeader(UILabel label)
	{
		label.text = header;
	}

	public void GetDescr(UILabel label)
	{
		label.text = descr;
	}

	public string GetCount()
	{
		return HeldCount().ToString();
	}

	public string GetCountText()
	{
		return "x" + count;
	}

	public int GetPrice()
	{
		return price;
	}

	public string GetPriceText()
	{
		return "Buy";
	}

	/// <summary>
	/// With rubies enough, pays the price, adds the offer to the item's count and calls onBought;
	/// with too few, changes nothing and calls onClose.
	/// </summary>
	public void Buy(Action onBought, Action onClose)
	{
		if (progress.rubies < price)
		{
			onClose();
			return;
		}
		progress.rubies -= price;
		progress.items[itemId] = HeldCount() + count;
		onBought();
	}

	private int HeldCount()
	{
		progress.items.TryGetValue(itemId, out int held);
		return held;
	}
}
