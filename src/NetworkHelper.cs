/// <summary>
/// An empty class whose only member is the empty NetworkType enum.
/// </summary>
public class NetworkHelper
{
    public enum NetworkType { }
}
