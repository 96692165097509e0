using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    [DesignerGenerated()]
    public partial class Table_S084F1 : FormMDIBaseSozok3
    {

        //フォームは、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更できます。  
        //コード エディターを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S084F1));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 20;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells1"));
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells2"));
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells3"));
            this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells4"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells3"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells4"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells5"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells6"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells7"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells8"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells9"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells10"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells11"));
            this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells12"));
            this.rowList1.FooterHeight = 81;
            this.rowList1.FooterWidth = 883;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells1"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells2"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells3"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells4"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells5"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells6"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells7"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells8"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells9"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells10"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells11"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells12"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells13"));
            this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.HeaderCells14"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells14"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells15"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells16"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells17"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells18"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells19"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells20"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells21"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells22"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells23"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells24"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells25"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells26"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells27"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells28"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells29"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells30"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells31"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells32"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells33"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells34"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells35"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells36"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells37"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells38"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells39"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells40"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells41"));
            this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells42"));
            this.rowList1.HeaderHeight = 261;
            this.rowList1.HeaderWidth = 883;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells12"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells13"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells14"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(883, 441);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // row1
            // 
            this.row1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gold;
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 473);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(883, 58);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(431, 106);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(605, 304);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(445, 385);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 5;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(545, 486);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 6;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(385, 171);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(132, 21);
            this.laComboBox1.TabIndex = 7;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(389, 256);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(132, 21);
            this.laComboBox2.TabIndex = 8;
            // 
            // Table_S084F1
            // 
            this.ClientSize = new System.Drawing.Size(910, 532);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Name = "Table_S084F1";
            this.Text = "Table_S084F1";
            this.Load += new System.EventHandler(this.Table_S084F1_Load);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
    }
}
