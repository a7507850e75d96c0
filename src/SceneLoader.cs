/// <summary>
/// Has no members; it only gives the name SceneLoader a type.
/// </summary>
public class SceneLoader
{
}
