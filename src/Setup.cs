using UnityEngine;

/// <summary>
/// The settings of an edition of the game: its switches, its servers, and how it reads its save
/// and its levels.
/// </summary>
public abstract class Setup
{
	public abstract bool mergeSaveFormats { get; }

	public abstract bool LegacyDeviceUniqueIdentifier { get; }

	public abstract bool editorEnabled { get; }

	public abstract bool levelUpdatesEnabled { get; }

	public abstract bool levelPatchEnabled { get; }

	public abstract string LobbyServerAddress { get; }

	public abstract string LobbyServersUrl { get; }

	public abstract ProgressAbstract CreateDefaultSave();

	public abstract ProgressAbstract DeserializeProgress(string json);

	public abstract LevelConfigAbstract DeserializeLevelConfig(string json, GameObject go);

	public abstract void DeserializeLevelConfig(string json, LevelConfigAbstract result);

	public abstract LevelConfigAbstract InitDefaultLevel(LevelConfigAbstract defaultLevel);
}
