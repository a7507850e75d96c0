/// <summary>
/// An empty class whose only member is an empty nested ChatItemBase.
/// </summary>
public class ChatInfo
{
    public class ChatItemBase { }
}
