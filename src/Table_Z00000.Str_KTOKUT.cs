/*
 * Declares a private struct, nested in the form class, holding three integers and a string.
 */
using System;

using Hand.Fendevio;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_Z00000 : FormMDIBaseSozok2
    {
        private struct Str_KTOKUT
        {
            public int Index;
            public int C2;
            public int C4;

            /// <summary>
            /// Null by default, unlike the integer fields, which default to zero.
            /// </summary>
            public string C11;
        }
    }
}
