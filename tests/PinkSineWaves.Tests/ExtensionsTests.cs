/*
 * Checks that Prepend puts the character before a string, even an empty one.
 */
using Xunit;

public class ExtensionsTests
{
    [Fact]
    public void PrependPlacesTheCharacterFirst()
    {
        Assert.Equal("xabc", "abc".Prepend('x'));
        Assert.Equal("x", "".Prepend('x'));
    }
}
