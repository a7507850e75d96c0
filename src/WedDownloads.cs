/// <summary>
/// Has no members: the class carries only its name.
/// </summary>
public class WedDownloads
{
}
