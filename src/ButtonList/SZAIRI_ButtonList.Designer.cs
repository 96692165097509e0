namespace Hand.Fendevio.Sozok37.ButtonList
{
    partial class SZAIRI_ButtonList
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSum = new System.Windows.Forms.Button();
            this.btnKyoyuIkka = new System.Windows.Forms.Button();
            this.btnKyoyu = new System.Windows.Forms.Button();
            this.btnHisozok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSum
            // 
            this.btnSum.AutoSize = true;
            this.btnSum.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSum.Location = new System.Drawing.Point(400, 11);
            this.btnSum.Name = "btnSum";
            this.btnSum.Size = new System.Drawing.Size(122, 23);
            this.btnSum.TabIndex = 7;
            this.btnSum.Text = "　　合計(&R)　　";
            this.btnSum.UseVisualStyleBackColor = true;
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // btnKyoyuIkka
            // 
            this.btnKyoyuIkka.AutoSize = true;
            this.btnKyoyuIkka.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyoyuIkka.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKyoyuIkka.Location = new System.Drawing.Point(272, 11);
            this.btnKyoyuIkka.Name = "btnKyoyuIkka";
            this.btnKyoyuIkka.Size = new System.Drawing.Size(122, 23);
            this.btnKyoyuIkka.TabIndex = 6;
            this.btnKyoyuIkka.Text = "共有一括入力(&A)";
            this.btnKyoyuIkka.UseVisualStyleBackColor = true;
            this.btnKyoyuIkka.Click += new System.EventHandler(this.btnKyoyuIkka_Click);
            // 
            // btnKyoyu
            // 
            this.btnKyoyu.AutoSize = true;
            this.btnKyoyu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyoyu.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKyoyu.Location = new System.Drawing.Point(144, 11);
            this.btnKyoyu.Name = "btnKyoyu";
            this.btnKyoyu.Size = new System.Drawing.Size(122, 23);
            this.btnKyoyu.TabIndex = 5;
            this.btnKyoyu.Text = "　　共有(&L)　　";
            this.btnKyoyu.UseVisualStyleBackColor = true;
            this.btnKyoyu.Click += new System.EventHandler(this.btnKyoyu_Click);
            // 
            // btnHisozok
            // 
            this.btnHisozok.AutoSize = true;
            this.btnHisozok.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnHisozok.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHisozok.Location = new System.Drawing.Point(13, 11);
            this.btnHisozok.Name = "btnHisozok";
            this.btnHisozok.Size = new System.Drawing.Size(122, 23);
            this.btnHisozok.TabIndex = 4;
            this.btnHisozok.Text = "被相続人持分(&Q)";
            this.btnHisozok.UseVisualStyleBackColor = true;
            this.btnHisozok.Click += new System.EventHandler(this.btnHisozok_Click);
            // 
            // SZAIRI_ButtonList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnSum);
            this.Controls.Add(this.btnKyoyuIkka);
            this.Controls.Add(this.btnKyoyu);
            this.Controls.Add(this.btnHisozok);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "SZAIRI_ButtonList";
            this.Size = new System.Drawing.Size(575, 45);
            this.Load += new System.EventHandler(this.ButtonList2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnSum;
        public System.Windows.Forms.Button btnKyoyuIkka;
        public System.Windows.Forms.Button btnKyoyu;
        public System.Windows.Forms.Button btnHisozok;



    }
}
