/*
 * Defines two enums whose members carry explicit integer values starting at zero.
 */
namespace Hand.Fendevio.Sozok37
{
    public enum ConvertType
    {
         変換 = 0,

         修正 = 1
    }
}

namespace Hand.Fendevio.Sozok37.Print
{
    public enum PrintByFormType
    {
         白紙印刷 = 0,
         印刷プレビュー = 1,
         その他 = 2
    }
}
