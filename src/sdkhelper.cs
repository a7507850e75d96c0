/// <summary>
/// The SDK that this build talks to and the platform it runs on, by name.
/// </summary>
public class sdkhelper : Singleton<sdkhelper>
{
    public string sdk = string.Empty;
    public string platform = string.Empty;
}
