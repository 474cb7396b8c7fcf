namespace Ui;
using Resources;
partial class NoticeForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox moneyBackPicture;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm));
        this.cancelButton = new ThemedButton();
        this.trialButton = new ThemedButton();
        this.buyButton = new ThemedButton();
        this.titleLabel = new InfoLabel();
        this.messageLabel = new InfoLabel();
        this.tabHost = new TabHost();
        this.evaluationKeyLabel = new InfoLabel();
        this.warningLabel = new InfoLabel();
        this.websiteLink = new HyperlinkLabel();
        this.infoLabel = new InfoLabel();
        this.secondaryLink = new HyperlinkLabel();
        this.expiredLabel = new InfoLabel();
        this.separatorLine = new SeparatorLine();
        this.moneyBackPicture = new System.Windows.Forms.PictureBox();
        this.tabHost.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.moneyBackPicture)).BeginInit();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.SetAccentColor(System.Drawing.Color.Yellow);
        this.cancelButton.Location = new System.Drawing.Point(487, 456);
        this.cancelButton.Name = StringTable.GetText00();
        this.cancelButton.Size = new System.Drawing.Size(75, 25);
        this.cancelButton.TabIndex = 0;
        this.cancelButton.Text = StringTable.GetText01();
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // trialButton
        // 
        this.trialButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.trialButton.SetAccentColor(System.Drawing.Color.Yellow);
        this.trialButton.Location = new System.Drawing.Point(214, 457);
        this.trialButton.Name = StringTable.GetText02();
        this.trialButton.Size = new System.Drawing.Size(158, 25);
        this.trialButton.TabIndex = 0;
        this.trialButton.Text = StringTable.GetText03();
        this.trialButton.Visible = false;
        this.trialButton.Click += new System.EventHandler(this.UnrealButton_Click);
        // 
        // buyButton
        // 
        this.buyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buyButton.SetAccentColor(System.Drawing.Color.Yellow);
        this.buyButton.Location = new System.Drawing.Point(390, 456);
        this.buyButton.Name = StringTable.GetText04();
        this.buyButton.Size = new System.Drawing.Size(91, 25);
        this.buyButton.TabIndex = 0;
        this.buyButton.Text = StringTable.GetText05();
        this.buyButton.Click += new System.EventHandler(this.BuyButton_Click);
        // 
        // titleLabel
        // 
        this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.ForeColor = System.Drawing.Color.Maroon;
        this.titleLabel.Location = new System.Drawing.Point(12, 50);
        this.titleLabel.Name = StringTable.GetText07();
        this.titleLabel.Size = new System.Drawing.Size(549, 168);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = StringTable.GetText08();
        // 
        // messageLabel
        // 
        this.messageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.messageLabel.BackColor = System.Drawing.Color.Transparent;
        this.messageLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.messageLabel.Location = new System.Drawing.Point(14, 243);
        this.messageLabel.Name = StringTable.GetText09();
        this.messageLabel.Size = new System.Drawing.Size(547, 62);
        this.messageLabel.TabIndex = 2;
        this.messageLabel.Text = resources.GetString(StringTable.GetText10());
        // 
        // tabHost
        // 
        this.tabHost.Controls.Add(this.evaluationKeyLabel);
        this.tabHost.Controls.Add(this.warningLabel);
        this.tabHost.Controls.Add(this.websiteLink);
        this.tabHost.Controls.Add(this.infoLabel);
        this.tabHost.Controls.Add(this.secondaryLink);
        this.tabHost.Controls.Add(this.expiredLabel);
        this.tabHost.Controls.Add(this.separatorLine);
        this.tabHost.Controls.Add(this.moneyBackPicture);
        this.tabHost.Controls.Add(this.messageLabel);
        this.tabHost.Controls.Add(this.titleLabel);
        this.tabHost.Controls.Add(this.buyButton);
        this.tabHost.Controls.Add(this.trialButton);
        this.tabHost.Controls.Add(this.cancelButton);
        this.tabHost.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabHost.Location = new System.Drawing.Point(0, 0);
        this.tabHost.Name = StringTable.GetText11();
        this.tabHost.Size = new System.Drawing.Size(574, 494);
        this.tabHost.SetPanelStyle(TabHost.TabPanelStyles.Metro);
        this.tabHost.SetPanelColor(System.Drawing.Color.White);
        this.tabHost.SetTitlePadding(8);
        this.tabHost.SetTitleFont(new System.Drawing.Font(StringTable.GetText06(), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.tabHost.TabIndex = 3;
        this.tabHost.SetTitle(StringTable.GetText12());
        // 
        // evaluationKeyLabel
        // 
        this.evaluationKeyLabel.AutoSize = true;
        this.evaluationKeyLabel.BackColor = System.Drawing.Color.Transparent;
        this.evaluationKeyLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.evaluationKeyLabel.Location = new System.Drawing.Point(23, 380);
        this.evaluationKeyLabel.Name = StringTable.GetText13();
        this.evaluationKeyLabel.Size = new System.Drawing.Size(467, 16);
        this.evaluationKeyLabel.TabIndex = 18;
        this.evaluationKeyLabel.Text = StringTable.GetText14();
        // 
        // warningLabel
        // 
        this.warningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.warningLabel.BackColor = System.Drawing.Color.Transparent;
        this.warningLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.warningLabel.ForeColor = System.Drawing.Color.Maroon;
        this.warningLabel.Location = new System.Drawing.Point(51, 347);
        this.warningLabel.Name = StringTable.GetText15();
        this.warningLabel.Size = new System.Drawing.Size(520, 22);
        this.warningLabel.TabIndex = 17;
        this.warningLabel.Text = StringTable.GetText16();
        // 
        // websiteLink
        // 
        this.websiteLink.AutoSize = true;
        this.websiteLink.BackColor = System.Drawing.Color.Transparent;
        this.websiteLink.Font = new System.Drawing.Font(StringTable.GetText06(), 9F);
        this.websiteLink.Location = new System.Drawing.Point(247, 312);
        this.websiteLink.Name = StringTable.GetText17();
        this.websiteLink.Size = new System.Drawing.Size(125, 15);
        this.websiteLink.TabIndex = 14;
        this.websiteLink.TabStop = true;
        this.websiteLink.Text = StringTable.GetText18();
        this.websiteLink.SetLink(StringTable.GetText19());
        // 
        // infoLabel
        // 
        this.infoLabel.AutoSize = true;
        this.infoLabel.BackColor = System.Drawing.Color.Transparent;
        this.infoLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 9F);
        this.infoLabel.Location = new System.Drawing.Point(12, 420);
        this.infoLabel.Name = StringTable.GetText20();
        this.infoLabel.Size = new System.Drawing.Size(283, 15);
        this.infoLabel.TabIndex = 16;
        this.infoLabel.Text = StringTable.GetText21();
        this.infoLabel.Visible = false;
        // 
        // secondaryLink
        // 
        this.secondaryLink.AutoSize = true;
        this.secondaryLink.BackColor = System.Drawing.Color.Transparent;
        this.secondaryLink.Font = new System.Drawing.Font(StringTable.GetText06(), 9F);
        this.secondaryLink.Location = new System.Drawing.Point(295, 420);
        this.secondaryLink.Name = StringTable.GetText22();
        this.secondaryLink.Size = new System.Drawing.Size(131, 15);
        this.secondaryLink.TabIndex = 15;
        this.secondaryLink.TabStop = true;
        this.secondaryLink.Text = StringTable.GetText23();
        this.secondaryLink.SetLink(StringTable.GetText23());
        this.secondaryLink.Visible = false;
        // 
        // expiredLabel
        // 
        this.expiredLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.expiredLabel.AutoSize = true;
        this.expiredLabel.BackColor = System.Drawing.Color.Transparent;
        this.expiredLabel.Font = new System.Drawing.Font(StringTable.GetText06(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.expiredLabel.ForeColor = System.Drawing.Color.Maroon;
        this.expiredLabel.Location = new System.Drawing.Point(76, 312);
        this.expiredLabel.Name = StringTable.GetText24();
        this.expiredLabel.Size = new System.Drawing.Size(165, 15);
        this.expiredLabel.TabIndex = 13;
        this.expiredLabel.Text = StringTable.GetText25();
        // 
        // separatorLine
        // 
        this.separatorLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.separatorLine.Location = new System.Drawing.Point(12, 438);
        this.separatorLine.Name = StringTable.GetText26();
        this.separatorLine.Size = new System.Drawing.Size(550, 3);
        this.separatorLine.TabIndex = 12;
        // 
        // moneyBackPicture
        // 
        this.moneyBackPicture.BackColor = System.Drawing.Color.Transparent;
        this.moneyBackPicture.Image = ((System.Drawing.Image)(global::GalroNix.WePDFWatermarkRemover.Startup.Properties.Resources.moneyback));
        this.moneyBackPicture.Location = new System.Drawing.Point(260, 104);
        this.moneyBackPicture.Name = StringTable.GetText27();
        this.moneyBackPicture.Size = new System.Drawing.Size(275, 135);
        this.moneyBackPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.moneyBackPicture.TabIndex = 9;
        this.moneyBackPicture.TabStop = false;
        // 
        // NoticeForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(574, 494);
        this.ControlBox = false;
        this.Controls.Add(this.tabHost);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = StringTable.GetText28();
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetText12();
        this.tabHost.ResumeLayout(false);
        this.tabHost.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.moneyBackPicture)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    private ThemedButton cancelButton;
    private ThemedButton trialButton;
    private ThemedButton buyButton;
    private InfoLabel titleLabel;
    private InfoLabel messageLabel;
    private TabHost tabHost;
    private InfoLabel evaluationKeyLabel;
    private InfoLabel warningLabel;
    private HyperlinkLabel websiteLink;
    private InfoLabel infoLabel;
    private HyperlinkLabel secondaryLink;
    private InfoLabel expiredLabel;
    private SeparatorLine separatorLine;
}
