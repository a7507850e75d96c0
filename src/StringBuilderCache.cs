/*
 * Keeps at most one StringBuilder per thread for reuse. Acquire hands out the cached builder when
 * it is big enough, and otherwise a new one. Release stores a builder back.
 */
using System;
using System.Text;

/// <summary>
/// Reduce memory pressure by reusing stringbuilder over and over
/// </summary>
static class StringBuilderCache
{
    private const Int32 MAX_BUILDER_SIZE = 512;

    [ThreadStatic]
    private static StringBuilder CachedInstance;

    public static StringBuilder Acquire(Int32 capacity = 16) //StringBuilder.DefaultCapacity = 16
    {
        // Requests over 512 characters always get a new builder.
        if (capacity <= MAX_BUILDER_SIZE)
        {
            StringBuilder tempSB = CachedInstance;
            if (tempSB != null && capacity <= tempSB.Capacity)
            {
                CachedInstance = null;
                tempSB.Length = 0;
                return tempSB;
            }
        }
        return new StringBuilder(capacity);
    }

    public static String GetStringAndRelease(StringBuilder sb)
    {
        // Caching before ToString is harmless, since the cache is per thread and nothing can
        // acquire it in between.
        Release(sb);
        return sb.ToString();
    }

    public static void Release(StringBuilder sb)
    {
        // Builders grown past 512 are dropped rather than cached.
        if (sb.Capacity <= MAX_BUILDER_SIZE)
        {
            CachedInstance = sb;
        }
    }
}
