// Stand-in for the namespace PopupMessageWindowForm, which DatabaseConnectionForm imports and uses nothing from (the
// library behind it is not known). A using directive needs the namespace to exist, so it holds one empty type.
// It lives in the Krypton stand-in because that form is a Krypton form: every project that compiles it already
// references this assembly, and an empty namespace is not worth a project of its own.
namespace PopupMessageWindowForm
{
    public static class PopupMessageWindowPlaceholder
    {
    }
}
