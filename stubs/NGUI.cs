// Stand-in for NGUI (a UI package sold outside any registry): only the types that the generated Lua
// bridge names in its signatures.
public class UIRect { }
public class UIPanel { }
public class UIRoot { }
public class UISprite { }
public class UIEventListener { }
public class SpringPanel { }
public class BMSymbol { }
public class BetterList<T> { }

public class UIWidget
{
    public enum Pivot { }
}

public class UIBasicSprite
{
    public enum Type { }
    public enum Flip { }
    public enum FillDirection { }
}

public class UIDrawCall
{
    public delegate void OnRenderCallback();
}

public class NGUIText
{
    public class GlyphInfo { }
}

namespace AnimationOrTween
{
    public enum Direction { }
}
