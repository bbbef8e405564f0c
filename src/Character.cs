/// <summary>
/// Character carries only a nested Team enum, with Red and Blue.
/// </summary>
public class Character
{
    public enum Team { Red, Blue }
}
