/// <summary>
/// Adds Prepend, which returns a new string with the given character placed first.
/// </summary>
public static class Extensions
{
    public static string Prepend(this string str, char pre)
    {
        return pre + str;
    }
}
