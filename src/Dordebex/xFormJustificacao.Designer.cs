namespace Dordebex
{
    partial class xFormJustificacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_Ausencia = new System.Windows.Forms.RadioButton();
            this.rb_Posologia = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // rb_Ausencia
            // 
            this.rb_Ausencia.AutoSize = true;
            this.rb_Ausencia.Location = new System.Drawing.Point(12, 35);
            this.rb_Ausencia.Name = "rb_Ausencia";
            this.rb_Ausencia.Size = new System.Drawing.Size(162, 17);
            this.rb_Ausencia.TabIndex = 5;
            this.rb_Ausencia.Text = "Ausência prolongada do país";
            this.rb_Ausencia.UseVisualStyleBackColor = true;
            this.rb_Ausencia.CheckedChanged += new System.EventHandler(this.rb_Ausencia_CheckedChanged);
            // 
            // rb_Posologia
            // 
            this.rb_Posologia.AutoSize = true;
            this.rb_Posologia.Location = new System.Drawing.Point(12, 12);
            this.rb_Posologia.Name = "rb_Posologia";
            this.rb_Posologia.Size = new System.Drawing.Size(70, 17);
            this.rb_Posologia.TabIndex = 3;
            this.rb_Posologia.Text = "Posologia";
            this.rb_Posologia.UseVisualStyleBackColor = true;
            this.rb_Posologia.CheckedChanged += new System.EventHandler(this.rb_Posologia_CheckedChanged);
            // 
            // xFormJustificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(187, 75);
            this.Controls.Add(this.rb_Ausencia);
            this.Controls.Add(this.rb_Posologia);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormJustificacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Justificações ato único";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xFormJustificacao_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_Ausencia;
        private System.Windows.Forms.RadioButton rb_Posologia;
    }
}
