/*
 * Tests the shop row against a save of 250 rubies and 2 hammers, with an offer of 3 hammers for
 * 100 rubies. The constructor fills the row's widget fields as a scene would. xUnit builds a new
 * instance for each test, so each test gets a fresh save and row.
 */
using UnityEngine;
using Xunit;

public class BuyScreenItemButtonTests
{
	private readonly Progress save = Progress.Deserialize("{\"rubies\":250,\"items\":{\"hammer\":2}}");
	private readonly BuyScreenItemButton row = new GameObject().AddComponent<BuyScreenItemButton>();

	public BuyScreenItemButtonTests()
	{
		row.headerLabel = Widget<UILabel>();
		row.descrLabel = Widget<UILabel>();
		row.icon = Widget<UISprite>();
		row.itemCountDescr = Widget<UILabel>();
		row.itemCountSmall = Widget<UILabel>();
		row.buyButton = Widget<PriceButton>();
		row.buyButton.priceLabel = Widget<UILabel>();
		row.buyButton.textLabel = Widget<UILabel>();
	}

	private static T Widget<T>() where T : Component, new()
	{
		return new GameObject().AddComponent<T>();
	}

	private BuyItemObject Offer()
	{
		return new BuyItemObject { itemId = "hammer", header = "Hammer", descr = "Smashes", spriteName = "icon_hammer", price = 100, count = 3, progress = save };
	}

	[Fact]
	public void ClicksBuyUntilTheRubiesRunOutThenClose()
	{
		int closed = 0;
		row.InitButton(Offer(), () => closed++);
		Assert.Equal(new[] { "Hammer", "Smashes", "icon_hammer", "2", "x3", "100 RUBIES" },
			new[] { row.headerLabel.text, row.descrLabel.text, row.icon.spriteName, row.itemCountSmall.text, row.itemCountDescr.text, row.buyButton.priceLabel.text });

		row.buyButton.gameObject.SendMessage("OnClick");
		row.buyButton.gameObject.SendMessage("OnClick");
		// Two buys at 100 each take the rubies from 250 to 50 and the hammers from 2 to 5 to 8.
		Assert.Equal(new[] { "8", "50" }, new[] { row.itemCountSmall.text, save.rubies.ToString() });
		Assert.Equal(0, closed);

		// 50 is below the price of 100, so the third click changes nothing and calls the close
		// action once.
		row.buyButton.gameObject.SendMessage("OnClick");
		Assert.Equal(new[] { "8", "50" }, new[] { row.itemCountSmall.text, save.rubies.ToString() });
		Assert.Equal(1, closed);
	}

	[Fact]
	public void TooPoorWithNoCloseHandlerChangesNothing()
	{
		save.rubies = 99;
		// With 99 rubies the purchase takes the close branch. The test expects a null close action
		// to be accepted with the save unchanged.
		row.InitButton(Offer(), null);
		row.buyButton.gameObject.SendMessage("OnClick");
		Assert.Equal(99, save.rubies);
		Assert.Equal(2, save.items["hammer"]);
	}

	[Fact]
	public void SetTransparentClearsPanelAndWidgetAlpha()
	{
		// Both components sit on the row's own GameObject, where SetTransparent is expected to
		// find them.
		UIPanel panel = row.gameObject.AddComponent<UIPanel>();
		UIWidget widget = row.gameObject.AddComponent<UIWidget>();
		row.SetTransparent();
		Assert.Equal(0f, panel.alpha);
		Assert.Equal(0f, widget.alpha);
	}
}
