// Stand-in for the game's own NetworkSimpleHostPlayer.

/// <summary>
/// Starts the game's client with room for one player.
/// </summary>
public class NetworkSimpleHostPlayer
{
    public int MaxConnections;

    public void StartClient()
    {
        MaxConnections = 1;
    }
}
