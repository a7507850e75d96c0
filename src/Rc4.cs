/// <summary>
/// An empty class whose only member is the empty rc4_state struct.
/// </summary>
public class Rc4
{
    public struct rc4_state { }
}
