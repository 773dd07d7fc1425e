// Plays Unity's part for the game's scripts: it creates GameObjects, adds the components, sets
// their serialized fields as a scene would, delivers Start, taps and clicks, and prints what each
// job shows.
using System;
using System.Reflection;
using UnityEngine;

// The animal that animates on a tap.
GameObject idleAnimal = new GameObject();
Animator idleAnimator = idleAnimal.AddComponent<Animator>();
AnimalAnimation idle = idleAnimal.AddComponent<AnimalAnimation>();
// idleStart is non-public, so reflection sets it the way a scene's serialized value would. It has
// to be set before Start is sent, because Start with it false is expected to turn Clicked true.
typeof(AnimalAnimation).GetField("idleStart", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(idle, false);
// SendMessage calls each component's parameterless method of that name. Animator has no Start, so
// only AnimalAnimation's runs.
idleAnimal.SendMessage("Start");
Console.WriteLine("Animal with idleStart unchecked, after Start: Clicked = " + idleAnimator.GetBool("Clicked"));

GameObject tappedAnimal = new GameObject();
Animator tappedAnimator = tappedAnimal.AddComponent<Animator>();
tappedAnimal.AddComponent<AnimalAnimation>();
tappedAnimal.SendMessage("Start");
Console.WriteLine("Animal with idleStart checked, after Start: Clicked = " + tappedAnimator.GetBool("Clicked"));
// Delivered as Unity delivers a tap. Clicked is expected true afterwards, and false again after
// PleaseStopIt.
tappedAnimal.SendMessage("OnMouseDown");
Console.WriteLine("Animal tapped: Clicked = " + tappedAnimator.GetBool("Clicked"));
tappedAnimal.GetComponent<AnimalAnimation>().PleaseStopIt();
Console.WriteLine("Animal stopped: Clicked = " + tappedAnimator.GetBool("Clicked"));

// A gift acceptance reported to the statistics backend.
AcceptGiftStat.ReportAcceptGift("early-sender", "sent before Init", "hammer", 1, 1, 0, 0, 0);
Console.WriteLine("Gift reported before Init: dropped by the EmptyStatisticCollector");
// Init replaces the reporter and calls its Init. From here on, updates reach LogStatisticReporter,
// which prints each one as JSON.
StatisticCollector.Init(new LogStatisticReporter());
AcceptGiftStat.ReportAcceptGift("friend-42", "Happy birthday!", "hammer", 3, 5, 120, 10, 130);

// This edition's settings, its save and its levels.
SetupCod setup = new SetupCod();
// The.config is one shared static Config. SetupCod is expected to read it at each property get, so
// changing lobbyServerAddress below alters the next read.
The.config.skin = "ClashOfDiamonds";
The.config.lobbyServerAddress = "";
The.config.loadBalancerUrl = "https://balancer.example/servers";
// The tests expect true for this exact skin and false for the same name in lower case, so the
// comparison is case-sensitive.
Console.WriteLine("Skin " + The.config.skin + ": LegacyDeviceUniqueIdentifier = " + setup.LegacyDeviceUniqueIdentifier);
Console.WriteLine("LobbyServerAddress (setting empty) = " + setup.LobbyServerAddress);
The.config.lobbyServerAddress = "https://lobby.local/rest/";
Console.WriteLine("LobbyServerAddress (setting given) = " + setup.LobbyServerAddress);
Console.WriteLine("LobbyServersUrl = " + setup.LobbyServersUrl);
Console.WriteLine("mergeSaveFormats = " + setup.mergeSaveFormats + ", editorEnabled = " + setup.editorEnabled
	+ ", levelUpdatesEnabled = " + setup.levelUpdatesEnabled + ", levelPatchEnabled = " + setup.levelPatchEnabled);
Console.WriteLine("Default save: a new Progress with " + ((Progress)setup.CreateDefaultSave()).rubies + " rubies");
Progress loaded = (Progress)setup.DeserializeProgress("{\"rubies\":250,\"items\":{\"hammer\":2,\"bomb\":1}}");
Console.WriteLine("Loaded save: " + loaded.rubies + " rubies, hammer " + loaded.items["hammer"] + ", bomb " + loaded.items["bomb"]);

GameObject levelObject = new GameObject();
// The returned level is expected to be the LevelConfig component on levelObject. The key author
// has no LevelConfig field, and the level loads regardless.
LevelConfig level = (LevelConfig)setup.DeserializeLevelConfig(
	"{\"numberOfColumns\":2,\"numberOfRows\":1,\"numberOfColours\":3,\"rows\":[{\"cells\":["
	+ "{\"isAvalable\":true,\"isPassable\":true,\"startItem\":\"Normal\",\"teleport\":{\"column\":-1,\"row\":-1}},"
	+ "{\"isAvalable\":false,\"isPassable\":false,\"startItem\":\"None\",\"teleport\":{\"column\":0,\"row\":0}}]}],"
	+ "\"TargetScore\":1200,\"MoveLimit\":9,\"author\":\"example\"}", levelObject);
Console.WriteLine("Loaded level: " + Describe(level) + ", on its GameObject: " + (levelObject.GetComponent<LevelConfig>() == level));
LevelConfig defaultLevel = new GameObject().AddComponent<LevelConfig>();
// Expected to overwrite the level with a 9 by 9 grid of available, passable Normal cells without
// teleports, 4 colours, 18 moves and a target score of 50000.
setup.InitDefaultLevel(defaultLevel);
Console.WriteLine("Default level: " + Describe(defaultLevel));
// A null level passed in is expected to give null back rather than a new level.
Console.WriteLine("InitDefaultLevel(null) returns " + (setup.InitDefaultLevel(null) == null ? "null" : "a level"));

// The shop row that shows an offer and buys it.
GameObject rowObject = new GameObject();
// The UIWidget sits on the row's own GameObject, so SetTransparent has an alpha to clear; it is
// expected to print 0.
rowObject.AddComponent<UIWidget>();
BuyScreenItemButton row = rowObject.AddComponent<BuyScreenItemButton>();
row.headerLabel = Widget<UILabel>();
row.descrLabel = Widget<UILabel>();
row.icon = Widget<UISprite>();
row.itemCountDescr = Widget<UILabel>();
row.itemCountSmall = Widget<UILabel>();
row.buyButton = Widget<PriceButton>();
row.buyButton.priceLabel = Widget<UILabel>();
row.buyButton.textLabel = Widget<UILabel>();
Progress save = Progress.Deserialize("{\"rubies\":250,\"items\":{\"hammer\":2}}");
BuyItemObject offer = new BuyItemObject { itemId = "hammer", header = "Hammer", descr = "Smashes one piece", spriteName = "icon_hammer", price = 100, count = 3, progress = save };
row.InitButton(offer, () => Console.WriteLine("Shop closed: too few rubies"));
PrintRow();
// Going by Buy, with 250 rubies at 100 each: click 1 leaves 150 rubies and 5 hammers, and click 2
// leaves 50 and 8. Click 3 finds 50 below 100, so it changes nothing and calls the close action.
for (int click = 1; click <= 3; click++)
{
	Console.WriteLine("Click " + click + " on the buy button:");
	// The click goes to the button's own GameObject. There SendMessage finds PriceButton's private
	// OnClick, which runs the bound action.
	row.buyButton.gameObject.SendMessage("OnClick");
	PrintRow();
}
row.SetTransparent();
Console.WriteLine("After SetTransparent: row alpha = " + rowObject.GetComponent<UIWidget>().alpha);

void PrintRow()
{
	Console.WriteLine("  [" + row.icon.spriteName + "] " + row.headerLabel.text + ": " + row.descrLabel.text + " | you hold "
		+ row.itemCountSmall.text + ", offer " + row.itemCountDescr.text + " | " + row.buyButton.textLabel.text + " for "
		+ row.buyButton.priceLabel.text + " | rubies left " + save.rubies);
}

static T Widget<T>() where T : Component, new()
{
	return new GameObject().AddComponent<T>();
}

static string Describe(LevelConfig level)
{
	int cells = 0;
	foreach (LevelRow levelRow in level.rows)
	{
		cells += levelRow.cells.Length;
	}
	// Describe needs at least one row with at least one cell; indexing an empty rows or cells
	// array throws.
	LevelCell first = level.rows[0].cells[0];
	return level.numberOfColumns + " by " + level.numberOfRows + ", " + cells + " cells, first cell available " + first.isAvalable
		+ ", passable " + first.isPassable + ", starts " + first.startItem + ", teleport " + first.teleport.column + "/" + first.teleport.row
		+ ", " + level.numberOfColours + " colours, " + level.MoveLimit + " moves, target score " + level.TargetScore;
}
