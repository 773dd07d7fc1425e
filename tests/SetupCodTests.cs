/*
 * Pins down how SetupCod reads The.config, creates and reads saves, and loads levels into
 * components. The settings test assigns whole new Config objects to the shared static, so values
 * left by earlier code don't carry into its checks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SetupCodTests
{
	private readonly SetupCod setup = new SetupCod();

	[Fact]
	public void SettingsComeFromTheConfig()
	{
		// With lobbyServerAddress empty, a built-in lobby address is expected in its place, and
		// loadBalancerUrl is expected to pass through unchanged.
		The.config = new Config { skin = "ClashOfDiamonds", lobbyServerAddress = "", loadBalancerUrl = "https://balancer.local/" };
		Assert.True(setup.LegacyDeviceUniqueIdentifier);
		Assert.Equal("https://lobby.example/cop/rest/", setup.LobbyServerAddress);
		Assert.Equal("https://balancer.local/", setup.LobbyServersUrl);

		// The lower-case skin is expected to turn LegacyDeviceUniqueIdentifier off. With no
		// loadBalancerUrl in the Config, LobbyServersUrl is expected to be null.
		The.config = new Config { skin = "clashofdiamonds", lobbyServerAddress = "https://lobby.local/" };
		Assert.False(setup.LegacyDeviceUniqueIdentifier);
		Assert.Equal("https://lobby.local/", setup.LobbyServerAddress);
		Assert.Null(setup.LobbyServersUrl);
	}

	[Fact]
	public void SaveIsCreatedAndRead()
	{
		Assert.IsType<Progress>(setup.CreateDefaultSave());
		Progress save = Assert.IsType<Progress>(setup.DeserializeProgress("{\"rubies\":250,\"items\":{\"hammer\":2}}"));
		Assert.Equal(250, save.rubies);
		Assert.Equal(2, save.items["hammer"]);
	}

	[Fact]
	public void LevelsAreLoadedIntoTheirComponent()
	{
		GameObject go = new GameObject();
		LevelConfigAbstract loaded = setup.DeserializeLevelConfig("{\"numberOfColumns\":2,\"MoveLimit\":9,\"author\":\"x\"}", go);
		Assert.Same(go.GetComponent<LevelConfig>(), loaded);
		Assert.Equal(2, ((LevelConfig)loaded).numberOfColumns);
		Assert.Equal(9, ((LevelConfig)loaded).MoveLimit);

		LevelConfig level = new GameObject().AddComponent<LevelConfig>();
		// Loading the level with one empty row first shows that InitDefaultLevel replaces the rows
		// rather than adding to them: 9 rows, 81 cells.
		setup.DeserializeLevelConfig("{\"rows\":[{\"cells\":[]}]}", level);
		Assert.Same(level, setup.InitDefaultLevel(level));
		Assert.Equal(new[] { 9, 9, 4, 18, 50000 }, new[] { level.numberOfColumns, level.numberOfRows, level.numberOfColours, level.MoveLimit, level.TargetScore });
		Assert.Equal(9, level.rows.Length);
		Assert.All(level.rows, row => Assert.All(row.cells, cell =>
			Assert.True(cell.isAvalable && cell.isPassable && cell.startItem == "Normal" && cell.teleport.column == -1 && cell.teleport.row == -1)));
		Assert.Equal(81, level.rows.Sum(row => row.cells.Length));

		Assert.Null(setup.InitDefaultLevel(null));
	}
}
