// Stand-in for the program's hidden-string tables (StringTable, ResourceStrings, ja): the texts are
// not in this repository and are not decoded here. Each call returns an opaque token made from its
// number, the same token for the same number, so code that compares or looks up such a string runs
// but never matches a real text.

public static class StringTable
{
    public static string bcoh(int id) => HiddenString.Token(id);

    public static string Get(int id) => HiddenString.Token(id);

    public static string GetString(int id) => HiddenString.Token(id);
}

public static class ResourceStrings
{
    public static string bcoh(int id) => HiddenString.Token(id);

    public static string Get(int id) => HiddenString.Token(id);

    public static string GetString(int id) => HiddenString.Token(id);
}

public static class ja
{
    public static string bcoh(int id) => HiddenString.Token(id);
}

internal static class HiddenString
{
    internal static string Token(int id) => "hidden_" + id;
}
