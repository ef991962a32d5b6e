/// <summary>
/// Lets a pooled object reset itself each time the factory hands it out.
/// </summary>
public interface ISpawnable
{
    void OnSpawn();
}
