/*
 * Checks that StringBuilderCache hands a released builder back, cleared, to the next Acquire. A
 * new builder is given while the cached one is out, once it has grown past 512, or when the
 * request is larger than its capacity.
 */
using System.Text;
using Xunit;

public class StringBuilderCacheTests
{
    [Fact]
    public void ReleasedBuilderIsHandedOutAgainCleared()
    {
        StringBuilder sb = StringBuilderCache.Acquire();
        sb.Append("hello");
        Assert.Equal("hello", StringBuilderCache.GetStringAndRelease(sb));

        StringBuilder again = StringBuilderCache.Acquire();
        Assert.Same(sb, again);
        Assert.Equal(0, again.Length);
        Assert.NotSame(again, StringBuilderCache.Acquire());
    }

    [Fact]
    public void BuilderGrownPast512IsNotKept()
    {
        StringBuilder sb = StringBuilderCache.Acquire();
        sb.Append('x', 600);
        StringBuilderCache.Release(sb);
        Assert.NotSame(sb, StringBuilderCache.Acquire());
    }

    [Fact]
    public void LargerRequestThanCachedGetsNewBuilder()
    {
        StringBuilder sb = StringBuilderCache.Acquire();
        StringBuilderCache.Release(sb);
        Assert.NotSame(sb, StringBuilderCache.Acquire(sb.Capacity + 100));
        // The larger request leaves the cached builder in place for the next plain Acquire.
        Assert.Same(sb, StringBuilderCache.Acquire());
    }
}
