/// <summary>
/// Holds the player and pass data in one instance shared process-wide.
/// </summary>
public class DataCenter : SingletonNoMono<DataCenter>
{
    public PlayerDataHandle PlayerData = new();
    public PassDataHandle PassData = new();
}
