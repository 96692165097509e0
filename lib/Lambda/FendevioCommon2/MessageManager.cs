using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
	/// <summary>
	/// メッセージのアイコン
	/// </summary>
	public enum MessageIconType
	{
		None,
		Ok,
		/// <summary>
		/// Alias with the same value as Ok. Both show the information icon.
		/// </summary>
		OK = Ok,
		Information,
		Question,
		Warning,
		Error,
	}

	/// <summary>
	/// ボタンが押されたとき、ダイアログを閉じる前に呼ばれる。false を返すとダイアログは開いたまま
	/// </summary>
	public delegate bool BeforeMessageButtonClickDelegate(string buttonId);

	/// <summary>
	/// メッセージのボタン定義（ID と表示文字）
	/// </summary>
	public class MessageButton
	{
		public string ID { get; set; } = "";
		public string Text { get; set; } = "";
		public string Tooltip { get; set; } = "";
		public bool Enable { get; set; }
	}

	/// <summary>
	/// メッセージの定義
	/// </summary>
	public class MessageSetting
	{
		public string ID { get; set; } = "";
		public string Title { get; set; } = "";
		public string MessageMain { get; set; } = "";
		public string MessageDetail { get; set; } = "";
		public MessageIconType IconType { get; set; }
		/// <summary>表示するボタンの ID（左から）</summary>
		public List<string> Button { get; set; } = new List<string>();
		/// <summary>Enter で押されるボタンの ID</summary>
		public string AcceptButton { get; set; } = "";
		/// <summary>Esc・閉じるで返るボタンの ID</summary>
		public string CancelButton { get; set; } = "";
		/// <summary>空でなければチェックボックスを出す</summary>
		public string CheckBoxText { get; set; } = "";

		public MessageSetting()
		{
		}

		/// <summary>
		/// buttons_ must hold at least one ID: the first becomes AcceptButton (Enter) and the last
		/// CancelButton (Esc). With "Yes", "No", "Cancel", Enter means Yes and Esc means Cancel.
		/// </summary>
		public MessageSetting(string id_, string title_, string main_, string detail_, MessageIconType icon_, params string[] buttons_)
		{
			this.ID = id_;
			this.Title = title_;
			this.MessageMain = main_;
			this.MessageDetail = detail_;
			this.IconType = icon_;
			this.Button = new List<string>(buttons_);
			this.AcceptButton = buttons_[0];
			this.CancelButton = buttons_[buttons_.Length - 1];
		}
	}

	/// <summary>
	/// メッセージボックスの管理。ID で定義を引いてダイアログを出し、押されたボタンの ID を返す
	/// </summary>
	public class MessageManager : Component
	{
		/// <summary>
		/// フレームワーク自身のメッセージ（画面側の定義に無い ID はここから引く）
		/// </summary>
		private static readonly Dictionary<string, MessageSetting> _FrameworkMessages = new Dictionary<string, MessageSetting>();

		/// <summary>
		/// 既定のボタン文字
		/// </summary>
		private static readonly Dictionary<string, string> _DefaultButtonText = new Dictionary<string, string>
		{
			{ "OK", "OK" }, { "Cancel", "キャンセル" }, { "Yes", "はい(&Y)" }, { "No", "いいえ(&N)" },
			{ "Delete", "削除(&R)" }, { "YesAll", "すべてはい(&A)" }, { "Help", "ヘルプ(&H)" },
		};

		static MessageManager()
		{
			// Registered through AddFrameworkMessage, so a later call with the same ID replaces
			// any of these.
			AddFrameworkMessage(new MessageSetting("M01", "保存の確認", "データが変更されています。保存しますか？", "", MessageIconType.Question, "Yes", "No", "Cancel"));
			AddFrameworkMessage(new MessageSetting("M02", "データを開く", "データを開けません。", "{0}\n{1}", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M03", "データの保存", "データを保存できません。", "{0}\n{1}", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M64", "エラー", "処理中にエラーが発生しました。", "", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M75", "プリンタ", "指定されたプリンタは使用できません。通常使うプリンタに戻します。", "", MessageIconType.Warning, "OK"));
			AddFrameworkMessage(new MessageSetting("M91", "印刷", "印刷を開始できませんでした。", "プリンタの状態を確認してください。", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M92", "印刷", "印刷中にエラーが発生しました。", "プリンタの状態を確認してください。", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M95", "体験版", "この機能は体験版ではご利用いただけません。", "", MessageIconType.Information, "OK"));
			AddFrameworkMessage(new MessageSetting("M126", "帳票チェック", "帳票チェックの定義を読み込めませんでした。", "{0}", MessageIconType.Error, "OK"));
			AddFrameworkMessage(new MessageSetting("M129", "帳票チェック", "この帳票データには誤りはありません。", "", MessageIconType.Information, "OK"));
			AddFrameworkMessage(new MessageSetting("M178", "マイナンバー", "番号が１件も入力されていないため保存できません。", "", MessageIconType.Warning, "OK"));
			AddFrameworkMessage(new MessageSetting("M219", "マイナンバー", "「{0}」にはマイナンバーが印字されます。印刷してよろしいですか？", "", MessageIconType.Warning, "Yes", "Cancel"));
			AddFrameworkMessage(new MessageSetting("M179", "マイナンバー", "番号情報を削除しました。", "", MessageIconType.Information, "OK"));
		}

		/// <summary>
		/// フレームワークのメッセージを登録する（同じ ID は置き換え）
		/// </summary>
		public static void AddFrameworkMessage(MessageSetting setting_)
		{
			_FrameworkMessages[setting_.ID] = setting_;
		}

		public MessageManager()
		{
		}

		public MessageManager(IContainer container_)
		{
			// Adding to the container ties disposal to it, as the designer expects.
			container_.Add(this);
		}

		/// <summary>ボタンの定義（ID ごとの表示文字）</summary>
		public List<MessageButton> MessageButtons { get; } = new List<MessageButton>();

		/// <summary>メッセージの定義</summary>
		public List<MessageSetting> MessageSettings { get; } = new List<MessageSetting>();

		/// <summary>詳細メッセージを表示するか</summary>
		public bool IsDetailMessageDisp { get; set; }

		/// <summary>直前に表示したメッセージのチェックボックスの状態</summary>
		public bool MessageCheck { get; private set; }

		public string MessageShow(string id_)
		{
			return this.Show(id_, null, null, null);
		}

		/// <summary>
		/// 詳細（例外の内容など）を添えて表示する
		/// </summary>
		public string MessageShow(string id_, string detail_)
		{
			return this.Show(id_, detail_, null, null);
		}

		/// <summary>
		/// 本文・詳細の {0}… を置き換えて表示する
		/// </summary>
		public string MessageShow(string id_, string[] params_)
		{
			return this.Show(id_, null, params_, null);
		}

		public string MessageShow(string id_, BeforeMessageButtonClickDelegate beforeButtonClick_)
		{
			return this.Show(id_, null, null, beforeButtonClick_);
		}

		/// <summary>
		/// 定義を使わずにメッセージを表示する（caption_ は呼出し元の名前）
		/// </summary>
		public static string SimpleMessageShow(string title_, string main_, string detail_, string caption_, MessageIconType icon_)
		{
			MessageSetting setting = new MessageSetting("", title_, main_, detail_, icon_, "OK");
			// Detail is always shown here.
			return ShowDialog(setting, main_, detail_, true, null, null, out bool check);
		}

		/// <summary>
		/// ID の定義を引く。画面側の定義を先に見る
		/// </summary>
		public MessageSetting GetMessageSetting(string id_)
		{
			// Order: this manager's list, then the framework table, then a fallback that shows the
			// ID itself as the text with one OK button. The result is never null.
			foreach (MessageSetting setting in this.MessageSettings)
			{
				if (setting != null && setting.ID == id_)
				{
					return setting;
				}
			}
			MessageSetting framework;
			if (_FrameworkMessages.TryGetValue(id_, out framework))
			{
				return framework;
			}
			return new MessageSetting(id_, "メッセージ", id_, "", MessageIconType.Warning, "OK");
		}

		private string Show(string id_, string detail_, string[] params_, BeforeMessageButtonClickDelegate before_)
		{
			MessageSetting setting = this.GetMessageSetting(id_);
			string main = setting.MessageMain ?? "";
			string detail = setting.MessageDetail ?? "";
			if (params_ != null)
			{
				// The same arguments fill both texts. string.Format throws FormatException when a
				// placeholder index exceeds params_.
				main = string.Format(main, params_);
				detail = string.Format(detail, params_);
			}
			if (!string.IsNullOrEmpty(detail_))
			{
				// detail_ is appended after formatting, so braces in exception text are kept as
				// written.
				detail = detail.Length == 0 ? detail_ : detail + Environment.NewLine + detail_;
			}
			bool check;
			// Detail text is shown only when IsDetailMessageDisp is true.
			string ret = ShowDialog(setting, main, detail, this.IsDetailMessageDisp, this.MessageButtons, before_, out check);
			this.MessageCheck = check;
			return ret;
		}

		private static string ShowDialog(MessageSetting setting_, string main_, string detail_, bool isDetail_,
			List<MessageButton> buttons_, BeforeMessageButtonClickDelegate before_, out bool check_)
		{
			List<string> ids = new List<string>();
			if (setting_.Button != null)
			{
				ids.AddRange(setting_.Button);
			}
			// Buttons fall back from Button to AcceptButton and CancelButton, then to a single OK.
			if (ids.Count == 0)
			{
				foreach (string id in new string[] { setting_.AcceptButton, setting_.CancelButton })
				{
					if (!string.IsNullOrEmpty(id) && !ids.Contains(id)) ids.Add(id);
				}
			}
			if (ids.Count == 0)
			{
				ids.Add("OK");
			}
			// Without a CancelButton, the last button acts as cancel.
			string cancelId = string.IsNullOrEmpty(setting_.CancelButton) ? ids[ids.Count - 1] : setting_.CancelButton;

			using (MessageForm form = new MessageForm())
			{
				form.Text = setting_.Title;
				form.SetMessage(setting_.IconType, main_, isDetail_ ? detail_ : "", setting_.CheckBoxText);
				foreach (string id in ids)
				{
					string text = null;
					if (buttons_ != null)
					{
						MessageButton b = buttons_.Find(x => x != null && x.ID == id);
						if (b != null) text = b.Text;
					}
					// Text comes from MessageButtons, then the default table, then the ID itself.
					if (string.IsNullOrEmpty(text) && !_DefaultButtonText.TryGetValue(id, out text))
					{
						text = id;
					}
					form.AddButton(id, text, id == setting_.AcceptButton, id == cancelId, before_);
				}
				// Preset so that closing with the title bar, which runs no button handler or
				// before_, returns the cancel ID.
				form.ResultId = cancelId;
				form.ShowDialog();
				check_ = form.IsChecked;
				return form.ResultId;
			}
		}

		/// <summary>
		/// メッセージダイアログ
		/// </summary>
		private class MessageForm : Form
		{
			private readonly FlowLayoutPanel _Buttons = new FlowLayoutPanel();
			private readonly TableLayoutPanel _Body = new TableLayoutPanel();
			private CheckBox _CheckBox;

			public string ResultId { get; set; }

			public bool IsChecked
			{
				get { return this._CheckBox != null && this._CheckBox.Checked; }
			}

			public MessageForm()
			{
				this.FormBorderStyle = FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.ShowInTaskbar = false;
				this.StartPosition = FormStartPosition.CenterParent;
				this.AutoSize = true;
				// The form sizes itself to the labels and buttons.
				this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				this.Padding = new Padding(12);

				this._Body.AutoSize = true;
				this._Body.ColumnCount = 2;
				// ボタンの列は本文の下に右寄せで置く（ドッキングするとフォームの幅がボタンに合わせて広がらない）
				this._Buttons.AutoSize = true;
				this._Buttons.WrapContents = false;
				this._Buttons.FlowDirection = FlowDirection.RightToLeft;
				this._Buttons.Anchor = AnchorStyles.Right;
				this._Buttons.Margin = new Padding(0, 8, 0, 0);
				TableLayoutPanel outer = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, RowCount = 2 };
				outer.Controls.Add(this._Body, 0, 0);
				outer.Controls.Add(this._Buttons, 0, 1);
				this.Controls.Add(outer);
			}

			public void SetMessage(MessageIconType icon_, string main_, string detail_, string checkText_)
			{
				Icon icon = null;
				switch (icon_)
				{
					case MessageIconType.Ok:
					case MessageIconType.Information: icon = SystemIcons.Information; break;
					case MessageIconType.Question: icon = SystemIcons.Question; break;
					case MessageIconType.Warning: icon = SystemIcons.Warning; break;
					case MessageIconType.Error: icon = SystemIcons.Error; break;
				}
				if (icon != null)
				{
					// The icon takes column 0. The texts stay in column 1 whether or not an icon
					// is shown.
					this._Body.Controls.Add(new PictureBox { Image = icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
				}
				// Labels wrap at 520 pixels wide and grow in height instead.
				this._Body.Controls.Add(new Label { Text = main_, AutoSize = true, MaximumSize = new Size(520, 0), Font = new Font(this.Font, FontStyle.Bold) }, 1, 0);
				int row = 1;
				if (!string.IsNullOrEmpty(detail_))
				{
					this._Body.Controls.Add(new Label { Text = detail_, AutoSize = true, MaximumSize = new Size(520, 0), Margin = new Padding(3, 8, 3, 3) }, 1, row++);
				}
				if (!string.IsNullOrEmpty(checkText_))
				{
					// Created only when text is given; otherwise IsChecked stays false.
					this._CheckBox = new CheckBox { Text = checkText_, AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
					this._Body.Controls.Add(this._CheckBox, 1, row);
				}
			}

			public void AddButton(string id_, string text_, bool isAccept_, bool isCancel_, BeforeMessageButtonClickDelegate before_)
			{
				Button button = new Button { Text = text_, AutoSize = true, MinimumSize = new Size(90, 0) };
				button.Click += (s, e) =>
				{
					// before_ returning false keeps the dialog open with ResultId unchanged.
					if (before_ != null && !before_(id_))
					{
						return;
					}
					this.ResultId = id_;
					// Setting DialogResult closes the modal dialog.
					this.DialogResult = DialogResult.OK;
				};
				// 右から左へ並べるので、先頭に入れて定義順に表示する
				this._Buttons.Controls.Add(button);
				this._Buttons.Controls.SetChildIndex(button, 0);
				if (isAccept_)
				{
					this.AcceptButton = button;
				}
				if (isCancel_)
				{
					// Esc clicks this button, so before_ also runs for Esc.
					this.CancelButton = button;
				}
			}
		}
	}
}
