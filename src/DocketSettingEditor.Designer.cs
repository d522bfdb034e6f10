namespace WeighbridgeModule.Config
{
    partial class DocketSettingEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.combFirstWeight = new System.Windows.Forms.ComboBox();
            this.combTaxInvoice = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.btnTest1 = new System.Windows.Forms.Button();
            this.btnTest2 = new System.Windows.Forms.Button();
            this.btnTestQuantity = new System.Windows.Forms.Button();
            this.combByQuantity = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTestVolume = new System.Windows.Forms.Button();
            this.combByVolume = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 16);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "First Weight: ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combFirstWeight
            // 
            this.combFirstWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combFirstWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFirstWeight.FormattingEnabled = true;
            this.combFirstWeight.Location = new System.Drawing.Point(92, 13);
            this.combFirstWeight.Name = "combFirstWeight";
            this.combFirstWeight.Size = new System.Drawing.Size(561, 21);
            this.combFirstWeight.TabIndex = 1;
            this.combFirstWeight.SelectedIndexChanged += new System.EventHandler(this.combFirstWeight_SelectedIndexChanged);
            // 
            // combTaxInvoice
            // 
            this.combTaxInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combTaxInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combTaxInvoice.FormattingEnabled = true;
            this.combTaxInvoice.Location = new System.Drawing.Point(92, 40);
            this.combTaxInvoice.Name = "combTaxInvoice";
            this.combTaxInvoice.Size = new System.Drawing.Size(561, 21);
            this.combTaxInvoice.TabIndex = 4;
            this.combTaxInvoice.SelectedIndexChanged += new System.EventHandler(this.combTaxInvoice_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tax Invoice:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(8, 155);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(276, 23);
            this.btnOpenFolder.TabIndex = 6;
            this.btnOpenFolder.Text = "Open the containing folder in Explorer";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnTest1
            // 
            this.btnTest1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest1.Location = new System.Drawing.Point(659, 11);
            this.btnTest1.Name = "btnTest1";
            this.btnTest1.Size = new System.Drawing.Size(123, 23);
            this.btnTest1.TabIndex = 2;
            this.btnTest1.Text = "Test...";
            this.btnTest1.UseVisualStyleBackColor = true;
            this.btnTest1.Click += new System.EventHandler(this.btnTest1_Click);
            // 
            // btnTest2
            // 
            this.btnTest2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest2.Location = new System.Drawing.Point(659, 38);
            this.btnTest2.Name = "btnTest2";
            this.btnTest2.Size = new System.Drawing.Size(123, 23);
            this.btnTest2.TabIndex = 5;
            this.btnTest2.Text = "Test...";
            this.btnTest2.UseVisualStyleBackColor = true;
            this.btnTest2.Click += new System.EventHandler(this.btnTest2_Click);
            // 
            // btnTestQuantity
            // 
            this.btnTestQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestQuantity.Location = new System.Drawing.Point(659, 75);
            this.btnTestQuantity.Name = "btnTestQuantity";
            this.btnTestQuantity.Size = new System.Drawing.Size(123, 23);
            this.btnTestQuantity.TabIndex = 9;
            this.btnTestQuantity.Text = "Test...";
            this.btnTestQuantity.UseVisualStyleBackColor = true;
            this.btnTestQuantity.Click += new System.EventHandler(this.btnTestQuantity_Click);
            // 
            // combByQuantity
            // 
            this.combByQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combByQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combByQuantity.FormattingEnabled = true;
            this.combByQuantity.Location = new System.Drawing.Point(92, 77);
            this.combByQuantity.Name = "combByQuantity";
            this.combByQuantity.Size = new System.Drawing.Size(561, 21);
            this.combByQuantity.TabIndex = 8;
            this.combByQuantity.SelectedIndexChanged += new System.EventHandler(this.combByQuantity_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Bill by Quantity:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTestVolume
            // 
            this.btnTestVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestVolume.Location = new System.Drawing.Point(659, 110);
            this.btnTestVolume.Name = "btnTestVolume";
            this.btnTestVolume.Size = new System.Drawing.Size(123, 23);
            this.btnTestVolume.TabIndex = 12;
            this.btnTestVolume.Text = "Test...";
            this.btnTestVolume.UseVisualStyleBackColor = true;
            this.btnTestVolume.Click += new System.EventHandler(this.btnTestVolume_Click);
            // 
            // combByVolume
            // 
            this.combByVolume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combByVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combByVolume.FormattingEnabled = true;
            this.combByVolume.Location = new System.Drawing.Point(92, 112);
            this.combByVolume.Name = "combByVolume";
            this.combByVolume.Size = new System.Drawing.Size(561, 21);
            this.combByVolume.TabIndex = 11;
            this.combByVolume.SelectedIndexChanged += new System.EventHandler(this.combByVolume_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 115);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Bill by Volume:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DocketSettingEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTestVolume);
            this.Controls.Add(this.combByVolume);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnTestQuantity);
            this.Controls.Add(this.combByQuantity);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnTest2);
            this.Controls.Add(this.btnTest1);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.combTaxInvoice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combFirstWeight);
            this.Controls.Add(this.label9);
            this.Name = "DocketSettingEditor";
            this.Size = new System.Drawing.Size(785, 219);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox combFirstWeight;
        private System.Windows.Forms.ComboBox combTaxInvoice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOpenFolder;
        private System.Windows.Forms.Button btnTest1;
        private System.Windows.Forms.Button btnTest2;
        private System.Windows.Forms.Button btnTestQuantity;
        private System.Windows.Forms.ComboBox combByQuantity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTestVolume;
        private System.Windows.Forms.ComboBox combByVolume;
        private System.Windows.Forms.Label label3;
    }
}
