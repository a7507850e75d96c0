/// <summary>
/// Its only member is the empty LoopItemInfo struct, nested in it.
/// </summary>
public class UIScrollViewLoop
{
    public struct LoopItemInfo { }
}
