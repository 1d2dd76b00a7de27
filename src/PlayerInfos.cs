/// <summary>
/// The player's details, which GameAPI stores and returns as they are.
/// </summary>
public class PlayerInfos
{
}
