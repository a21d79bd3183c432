// Stand-in for DevExpress (commercial UI suite, not served by any registry): shared base pieces.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default = 2, True = 0, False = 1 }
}
