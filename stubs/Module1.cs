// Stand-in for the program's string hiding: it decodes nothing and leaves each hidden string as written.
public static class Module1
{
    public static string SERT(this string text, int key) => text;
}
