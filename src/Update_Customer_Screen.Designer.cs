    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;

    namespace PersonelTakip {    
        public class Update_Customer_Screen : Form {
                OleDbConnection baglantım = new OleDbConnection("Provider=Microsoft.ACE.OleDb.12.0; Data Source=StokTakip.accdb");

                private GroupBox groupBox1;
                private Button btnYeniKayıt;
                private DataGridView dataGridView1;
                private Button btnMusteriEkle;
                private RadioButton radioKadın;
                private RadioButton radioErkek;
                private MaskedTextBox maskTelefon;
                private TextBox txtEmail;
                private TextBox txtAdres;
                private TextBox txtAd;
                private TextBox txtTc;
                private Label lblMail;
                private Label lblAdres;
                private Label lbltelefon;
                private Label lblCinsiyet;
                private Label lblAd;
                private Label lblTc;
                private ContextMenuStrip contextMenuStrip1;
                private ToolStripMenuItem inceleToolStripMenuItem;

                private System.ComponentModel.IContainer components = null;
                        public Update_Customer_Screen() {
                    InitializeComponent();
                }

                private void Customer_Show()
                {
                    try
                    {
                        baglantım.Open();

                        string sqlSorgu = "SELECT ID AS [SIRA NUMARASI], TC AS [TC KİMLİK NUMARASI], ADI_SOYAD AS [ADI SOYADI], CİNSİYET AS [CİNSİYET], TELEFON AS [TELEFON NUMARASI], ADRES AS [ADRES], MAİL AS [MAİL ADRESİ] FROM Musteri";
                        OleDbDataAdapter Adapter = new OleDbDataAdapter(sqlSorgu, baglantım);
                        System.Data.DataSet dataset = new System.Data.DataSet();
                        Adapter.Fill(dataset);
                        dataGridView1.DataSource = dataset.Tables[0];

                        baglantım.Close();
                    }
                    catch (Exception hata)
                    {
                        baglantım.Close();
                        MessageBox.Show(hata.Message, "YA Stok Takip Programı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                private void btnMusteriEkle_Click(object sender, EventArgs e)
                {
                    string Cinsiyet = "";
                    if (txtTc.Text.Length < 11 || txtTc.Text == "")
                    {
                        lblTc.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblTc.ForeColor = System.Drawing.Color.Black;
                    }

                    if (txtAd.Text.Length < 1 || txtAd.Text == "")
                    {
                        lblAd.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblAd.ForeColor = System.Drawing.Color.Black;
                    }

                    if (txtAdres.Text.Length < 2 || txtAdres.Text == "")
                    {
                        lblAdres.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblAdres.ForeColor = System.Drawing.Color.Black;
                    }
                    if (txtEmail.Text.Length < 2 || txtEmail.Text == "")
                    {
                        lblMail.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblMail.ForeColor = System.Drawing.Color.Black;
                    }
                    if (maskTelefon.MaskCompleted == false)
                    {
                        lbltelefon.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lbltelefon.ForeColor = System.Drawing.Color.Black;
                    }

                    if (txtTc.Text.Length >= 11 && txtAd.Text != null && txtAd.Text.Length > 1 && txtAdres.Text != null && txtAdres.Text.Length > 1 && txtEmail.Text != null && txtEmail.Text.Length > 1 && maskTelefon.MaskCompleted == true)
                    {
                        try
                        {
                            if (radioErkek.Checked == true)
                            {
                                Cinsiyet = "ERKEK";
                            }
                            if (radioKadın.Checked == true)
                            {
                                Cinsiyet = "KADIN";
                            }
                            baglantım.Open();
                            OleDbCommand komut = new OleDbCommand("UPDATE Musteri SET ADI_SOYAD=?,CİNSİYET=?,TELEFON=?,ADRES=?,MAİL=? WHERE TC=?", baglantım);
                            komut.Parameters.AddWithValue("?", txtAd.Text);
                            komut.Parameters.AddWithValue("?", Cinsiyet);
                            komut.Parameters.AddWithValue("?", maskTelefon.Text);
                            komut.Parameters.AddWithValue("?", txtAdres.Text);
                            komut.Parameters.AddWithValue("?", txtEmail.Text);
                            komut.Parameters.AddWithValue("?", txtTc.Text);
                            if (komut.ExecuteNonQuery() == 0) throw new Exception("Bu TC Kimlik Numarasına Ait Müşteri Bulunamadı");
                            baglantım.Close();
                            Customer_Show();
                            MessageBox.Show("Kayıt Başarılı Bir Şekilde Güncellendi", "YA Stok Takip Programı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception hata)
                        {

                            baglantım.Close();
                            MessageBox.Show(hata.Message, "YA Stok Takip Programı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }

                private void inceleToolStripMenuItem_Click(object sender, EventArgs e)
                {
                    string Cinsiyet = "";

                    if (dataGridView1.SelectedRows.Count > 0)
                    {
                        DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                        txtAd.Text = selectedRow.Cells["ADI SOYADI"].Value?.ToString();
                        txtEmail.Text = selectedRow.Cells["MAİL ADRESİ"].Value?.ToString();
                        maskTelefon.Text = selectedRow.Cells["TELEFON NUMARASI"].Value?.ToString();
                        txtAdres.Text = selectedRow.Cells["ADRES"].Value?.ToString();
                        txtTc.Text = selectedRow.Cells["TC KİMLİK NUMARASI"].Value?.ToString();
                        Cinsiyet = selectedRow.Cells["CİNSİYET"].Value?.ToString();
                        if (Cinsiyet == "ERKEK")
                        {
                            radioErkek.Checked = true;
                        }
                        if (Cinsiyet == "KADIN")
                        {
                            radioKadın.Checked = true;
                        }
                    }

                }

                private void Update_Customer_Screen_Load(object sender, EventArgs e)
                {
                    Customer_Show();
                }
                protected override void Dispose(bool disposing) {
                    if (disposing && (components != null)) {
                        components.Dispose();
                    }
                    base.Dispose(disposing);
                }

                private void InitializeComponent() {
                    components = new System.ComponentModel.Container();
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Customer_Screen));
                    groupBox1 = new GroupBox();
                    btnYeniKayıt = new Button();
                    dataGridView1 = new DataGridView();
                    contextMenuStrip1 = new ContextMenuStrip(components);
                    inceleToolStripMenuItem = new ToolStripMenuItem();
                    btnMusteriEkle = new Button();
                    radioKadın = new RadioButton();
                    radioErkek = new RadioButton();
                    maskTelefon = new MaskedTextBox();
                    txtEmail = new TextBox();
                    txtAdres = new TextBox();
                    txtAd = new TextBox();
                    txtTc = new TextBox();
                    lblMail = new Label();
                    lblAdres = new Label();
                    lbltelefon = new Label();
                    lblCinsiyet = new Label();
                    lblAd = new Label();
                    lblTc = new Label();
                    groupBox1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
                    contextMenuStrip1.SuspendLayout();
                    SuspendLayout();
                    // 
                    // groupBox1
                    // 
                    groupBox1.Controls.Add(btnYeniKayıt);
                    groupBox1.Controls.Add(dataGridView1);
                    groupBox1.Controls.Add(btnMusteriEkle);
                    groupBox1.Controls.Add(radioKadın);
                    groupBox1.Controls.Add(radioErkek);
                    groupBox1.Controls.Add(maskTelefon);
                    groupBox1.Controls.Add(txtEmail);
                    groupBox1.Controls.Add(txtAdres);
                    groupBox1.Controls.Add(txtAd);
                    groupBox1.Controls.Add(txtTc);
                    groupBox1.Controls.Add(lblMail);
                    groupBox1.Controls.Add(lblAdres);
                    groupBox1.Controls.Add(lbltelefon);
                    groupBox1.Controls.Add(lblCinsiyet);
                    groupBox1.Controls.Add(lblAd);
                    groupBox1.Controls.Add(lblTc);
                    groupBox1.Dock = DockStyle.Fill;
                    groupBox1.Font = new System.Drawing.Font("Segoe UI Historic", 11.25F);
                    groupBox1.Location = new System.Drawing.Point(0, 0);
                    groupBox1.Name = "groupBox1";
                    groupBox1.Size = new System.Drawing.Size(978, 700);
                    groupBox1.TabIndex = 1;
                    groupBox1.TabStop = false;
                    groupBox1.Text = "MÜŞTERİ GÜNCELLE";
                    // 
                    // btnYeniKayıt
                    // 
                    btnYeniKayıt.Cursor = Cursors.Hand;
                    btnYeniKayıt.FlatAppearance.BorderSize = 0;
                    btnYeniKayıt.FlatStyle = FlatStyle.Flat;
                    btnYeniKayıt.Image = (System.Drawing.Image)resources.GetObject("btnYeniKayıt.Image");
                    btnYeniKayıt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnYeniKayıt.Location = new System.Drawing.Point(604, 181);
                    btnYeniKayıt.Name = "btnYeniKayıt";
                    btnYeniKayıt.Size = new System.Drawing.Size(178, 44);
                    btnYeniKayıt.TabIndex = 15;
                    btnYeniKayıt.Text = "Yeni Kayıt";
                    btnYeniKayıt.TextAlign = System.Drawing.ContentAlignment.BottomRight;
                    btnYeniKayıt.UseVisualStyleBackColor = true;
                    // 
                    // dataGridView1
                    // 
                    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    dataGridView1.BorderStyle = BorderStyle.None;
                    dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridView1.ContextMenuStrip = contextMenuStrip1;
                    dataGridView1.Dock = DockStyle.Bottom;
                    dataGridView1.Location = new System.Drawing.Point(3, 231);
                    dataGridView1.Name = "dataGridView1";
                    dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    dataGridView1.Size = new System.Drawing.Size(972, 466);
                    dataGridView1.TabIndex = 14;
                    // 
                    // contextMenuStrip1
                    // 
                    contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI Historic", 11.25F);
                    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { inceleToolStripMenuItem });
                    contextMenuStrip1.Name = "contextMenuStrip1";
                    contextMenuStrip1.Size = new System.Drawing.Size(117, 28);
                    // 
                    // inceleToolStripMenuItem
                    // 
                    inceleToolStripMenuItem.Image = global::PersonelTakip.Properties.Resources.ios7_eye_icon_icons_com_50276;
                    inceleToolStripMenuItem.Name = "inceleToolStripMenuItem";
                    inceleToolStripMenuItem.Size = new System.Drawing.Size(116, 24);
                    inceleToolStripMenuItem.Text = "İncele";
                    inceleToolStripMenuItem.Click += inceleToolStripMenuItem_Click;
                    // 
                    // btnMusteriEkle
                    // 
                    btnMusteriEkle.Cursor = Cursors.Hand;
                    btnMusteriEkle.FlatAppearance.BorderSize = 0;
                    btnMusteriEkle.FlatStyle = FlatStyle.Flat;
                    btnMusteriEkle.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
                    btnMusteriEkle.Image = (System.Drawing.Image)resources.GetObject("btnMusteriEkle.Image");
                    btnMusteriEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    btnMusteriEkle.Location = new System.Drawing.Point(788, 181);
                    btnMusteriEkle.Name = "btnMusteriEkle";
                    btnMusteriEkle.Size = new System.Drawing.Size(178, 44);
                    btnMusteriEkle.TabIndex = 13;
                    btnMusteriEkle.Text = "MÜŞTERİ GÜNCELLE";
                    btnMusteriEkle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
                    btnMusteriEkle.UseVisualStyleBackColor = true;
                    btnMusteriEkle.Click += btnMusteriEkle_Click;
                    // 
                    // radioKadın
                    // 
                    radioKadın.AutoSize = true;
                    radioKadın.Location = new System.Drawing.Point(99, 144);
                    radioKadın.Name = "radioKadın";
                    radioKadın.Size = new System.Drawing.Size(72, 24);
                    radioKadın.TabIndex = 12;
                    radioKadın.TabStop = true;
                    radioKadın.Text = "KADIN";
                    radioKadın.UseVisualStyleBackColor = true;
                    // 
                    // radioErkek
                    // 
                    radioErkek.AutoSize = true;
                    radioErkek.Location = new System.Drawing.Point(19, 144);
                    radioErkek.Name = "radioErkek";
                    radioErkek.Size = new System.Drawing.Size(74, 24);
                    radioErkek.TabIndex = 11;
                    radioErkek.TabStop = true;
                    radioErkek.Text = "ERKEK ";
                    radioErkek.UseVisualStyleBackColor = true;
                    // 
                    // maskTelefon
                    // 
                    maskTelefon.Location = new System.Drawing.Point(302, 141);
                    maskTelefon.Mask = "(999) 000-0000";
                    maskTelefon.Name = "maskTelefon";
                    maskTelefon.Size = new System.Drawing.Size(155, 27);
                    maskTelefon.TabIndex = 10;
                    // 
                    // txtEmail
                    // 
                    txtEmail.BorderStyle = BorderStyle.FixedSingle;
                    txtEmail.Location = new System.Drawing.Point(558, 141);
                    txtEmail.MaxLength = 3000000;
                    txtEmail.Name = "txtEmail";
                    txtEmail.Size = new System.Drawing.Size(243, 27);
                    txtEmail.TabIndex = 9;
                    // 
                    // txtAdres
                    // 
                    txtAdres.BorderStyle = BorderStyle.FixedSingle;
                    txtAdres.Location = new System.Drawing.Point(558, 56);
                    txtAdres.MaxLength = 300000;
                    txtAdres.Name = "txtAdres";
                    txtAdres.Size = new System.Drawing.Size(297, 27);
                    txtAdres.TabIndex = 8;
                    // 
                    // txtAd
                    // 
                    txtAd.BorderStyle = BorderStyle.FixedSingle;
                    txtAd.Location = new System.Drawing.Point(302, 56);
                    txtAd.MaxLength = 300000;
                    txtAd.Name = "txtAd";
                    txtAd.Size = new System.Drawing.Size(155, 27);
                    txtAd.TabIndex = 7;
                    // 
                    // txtTc
                    // 
                    txtTc.BorderStyle = BorderStyle.FixedSingle;
                    txtTc.Location = new System.Drawing.Point(16, 56);
                    txtTc.MaxLength = 11;
                    txtTc.Name = "txtTc";
                    txtTc.Size = new System.Drawing.Size(155, 27);
                    txtTc.TabIndex = 6;
                    // 
                    // lblMail
                    // 
                    lblMail.AutoSize = true;
                    lblMail.Location = new System.Drawing.Point(558, 118);
                    lblMail.Name = "lblMail";
                    lblMail.Size = new System.Drawing.Size(63, 20);
                    lblMail.TabIndex = 5;
                    lblMail.Text = "E-MAİL :";
                    // 
                    // lblAdres
                    // 
                    lblAdres.AutoSize = true;
                    lblAdres.Location = new System.Drawing.Point(558, 33);
                    lblAdres.Name = "lblAdres";
                    lblAdres.Size = new System.Drawing.Size(62, 20);
                    lblAdres.TabIndex = 4;
                    lblAdres.Text = "ADRES :";
                    // 
                    // lbltelefon
                    // 
                    lbltelefon.AutoSize = true;
                    lbltelefon.Location = new System.Drawing.Point(302, 118);
                    lbltelefon.Name = "lbltelefon";
                    lbltelefon.Size = new System.Drawing.Size(76, 20);
                    lbltelefon.TabIndex = 3;
                    lbltelefon.Text = "TELEFON :";
                    // 
                    // lblCinsiyet
                    // 
                    lblCinsiyet.AutoSize = true;
                    lblCinsiyet.Location = new System.Drawing.Point(19, 118);
                    lblCinsiyet.Name = "lblCinsiyet";
                    lblCinsiyet.Size = new System.Drawing.Size(74, 20);
                    lblCinsiyet.TabIndex = 2;
                    lblCinsiyet.Text = "CİNSİYET :";
                    // 
                    // lblAd
                    // 
                    lblAd.AutoSize = true;
                    lblAd.Location = new System.Drawing.Point(302, 33);
                    lblAd.Name = "lblAd";
                    lblAd.Size = new System.Drawing.Size(89, 20);
                    lblAd.TabIndex = 1;
                    lblAd.Text = "AD SOYAD :";
                    // 
                    // lblTc
                    // 
                    lblTc.AutoSize = true;
                    lblTc.Location = new System.Drawing.Point(16, 33);
                    lblTc.Name = "lblTc";
                    lblTc.Size = new System.Drawing.Size(81, 20);
                    lblTc.TabIndex = 0;
                    lblTc.Text = "TC KİMLİK :";
                    // 
                    // Update_Customer_Screen
                    // 
                    AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                    AutoScaleMode = AutoScaleMode.Font;
                    ClientSize = new System.Drawing.Size(978, 700);
                    Controls.Add(groupBox1);
                    FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    Name = "Update_Customer_Screen";
                    StartPosition = FormStartPosition.CenterScreen;
                    Text = "MÜŞTERİ GÜNCELLE";
                    Load += Update_Customer_Screen_Load;
                    groupBox1.ResumeLayout(false);
                    groupBox1.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
                    contextMenuStrip1.ResumeLayout(false);
                    ResumeLayout(false);
                }
            }
        }
