/*
 * Start-page form that hides the second and third help buttons and gives the data list's
 * JigyoNendo the same era date format as the open form.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Sozok37
{
	public partial class FormOpening : FormOpeningBase
	{
		#region　コンストラクタ

		public FormOpening()
		{
			this.InitializeComponent();

			this.buttonHelp2.Visible = false;
			this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
		}

		#endregion
		





	}
}
