/// <summary>
/// The player's save, as an edition's Setup hands it on.
/// </summary>
public abstract class ProgressAbstract
{
}
