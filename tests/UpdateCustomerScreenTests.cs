/*
 * xUnit tests that drive Update_Customer_Screen through its own controls and check the results
 * against a SQLite file named StokTakip.accdb. The constructor makes a fresh temporary folder the
 * current directory, and Sql opens that file by a relative path, so each test's database lives in
 * that folder. MakeDatabase builds the schema and two customers through Sql. Find locates
 * controls, Incele picks a grid row through the context menu, and BoxesShownDuring closes and
 * counts the message boxes an action raises. Dispose restores the folder and deletes the temporary
 * one.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PersonelTakip;
using Xunit;

// Each test works the real form through its controls, on a StokTakip.accdb of its own in the current folder.
public class UpdateCustomerScreenTests : IDisposable {
    static readonly DbProviderFactory Sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
    /// <summary>
    /// This is read from the test assembly's output folder and placed before the INSERT statements,
    /// so a single command both creates the tables and seeds them.
    /// </summary>
    static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StokTakip.sql"));
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the folder that was
    /// current before the switch.
    /// </summary>
    readonly string startFolder = Environment.CurrentDirectory;
    readonly Update_Customer_Screen form = new Update_Customer_Screen();

    public UpdateCustomerScreenTests() {
        Directory.CreateDirectory(folder);
        // The current directory is process-wide, and xUnit builds one instance per test, so each
        // test sees only its own database until Dispose.
        Environment.CurrentDirectory = folder;
    }

    public void Dispose() {
        form.Dispose();
        Environment.CurrentDirectory = startFolder;
        // The starting folder is restored first, so the process is not left inside a directory
        // that is being deleted.
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Runs any SQL, including several statements in one command text, on a new connection.
    /// Statements that return no rows leave an empty table.
    /// </summary>
    DataTable Sql(string sql) {
        using (DbConnection connection = Sqlite.CreateConnection()) {
            connection.ConnectionString = "Data Source=StokTakip.accdb";
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            var table = new DataTable();
            table.Load(command.ExecuteReader());
            return table;
        }
    }

    void MakeDatabase() {
        Sql(Schema + "INSERT INTO Musteri (TC, ADI_SOYAD, CİNSİYET, TELEFON, ADRES, MAİL) VALUES " +
            "('12345678901', 'Ayşe Yılmaz', 'KADIN', '(532) 111-2233', 'İzmir Konak', 'ayse@ornek.com'), " +
            "('10987654321', 'Mehmet Kaya', 'ERKEK', '(505) 444-5566', 'Ankara Çankaya', 'mehmet@ornek.com');");
    }

    T Find<T>(string name) where T : Control {
        // Searches nested containers as well. Single throws when no control or more than one
        // control has the name.
        return (T)form.Controls.Find(name, true).Single();
    }

    // MessageBox is modal: a timer started before the action closes each box and counts it.
    int BoxesShownDuring(Action action) {
        int boxes = 0;
        using (var timer = new Timer { Interval = 100 }) {
            // The WinForms timer ticks through the message loop, which a modal box keeps pumping
            // while action is blocked. Each tick, every 100 ms, closes all open modal forms. The
            // count depends on the box being listed in Application.OpenForms with Modal set.
            timer.Tick += (sender, e) => {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) {
                    boxes++;
                    box.Close();
                }
            };
            timer.Start();
            action();
        }
        return boxes;
    }

    void Incele(int row) {
        DataGridView grid = Find<DataGridView>("dataGridView1");
        // Selects the row by making one of its cells current before the menu item is clicked.
        grid.CurrentCell = grid.Rows[row].Cells["ADRES"]; // a click on a cell, as a user picks a row
        grid.ContextMenuStrip.Items["inceleToolStripMenuItem"].PerformClick();
    }

    [Fact]
    public void LoadListsEveryCustomerUnderTheSelectNames() {
        MakeDatabase();
        form.Show();

        var shown = (DataTable)Find<DataGridView>("dataGridView1").DataSource;
        Assert.Equal(new[] { "SIRA NUMARASI", "TC KİMLİK NUMARASI", "ADI SOYADI", "CİNSİYET", "TELEFON NUMARASI", "ADRES", "MAİL ADRESİ" },
            shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        DataTable stored = Sql("SELECT * FROM Musteri ORDER BY ID");
        // Rows are compared as "|"-joined values in ID order, ID column included.
        Assert.Equal(stored.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
            shown.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
    }

    [Fact]
    public void InceleCopiesTheSelectedRowIntoTheFields() {
        MakeDatabase();
        form.Show();

        Incele(1);

        Assert.Equal("10987654321", Find<TextBox>("txtTc").Text);
        Assert.Equal("Mehmet Kaya", Find<TextBox>("txtAd").Text);
        Assert.Equal("(505) 444-5566", Find<MaskedTextBox>("maskTelefon").Text);
        Assert.Equal("Ankara Çankaya", Find<TextBox>("txtAdres").Text);
        Assert.Equal("mehmet@ornek.com", Find<TextBox>("txtEmail").Text);
        // The Mehmet row holds ERKEK, and the Ayşe row at index 0 holds KADIN.
        Assert.True(Find<RadioButton>("radioErkek").Checked);
        Incele(0);
        Assert.True(Find<RadioButton>("radioKadın").Checked);
    }

    [Fact]
    public void GuncelleWritesTheFieldsToTheRowWithThatTcAndListsItAgain() {
        MakeDatabase();
        form.Show();
        Incele(1);
        Find<TextBox>("txtAdres").Text = "Bursa Nilüfer";
        // The mask turns the ten digits into "(505) 111-2233", and the assertion below expects
        // that text in the table.
        Find<MaskedTextBox>("maskTelefon").Text = "5051112233";
        Find<RadioButton>("radioKadın").Checked = true;

        Assert.Equal(1, BoxesShownDuring(() => Find<Button>("btnMusteriEkle").PerformClick()));

        // Skip(1) drops the ID, and the first row must be unchanged, so only the row with the
        // edited TC is written.
        Assert.Equal("12345678901|Ayşe Yılmaz|KADIN|(532) 111-2233|İzmir Konak|ayse@ornek.com\n" +
                     "10987654321|Mehmet Kaya|KADIN|(505) 111-2233|Bursa Nilüfer|mehmet@ornek.com",
            string.Join("\n", Sql("SELECT * FROM Musteri ORDER BY ID").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Skip(1)))));
        Assert.Equal("Bursa Nilüfer", Find<DataGridView>("dataGridView1").Rows[1].Cells["ADRES"].Value);
    }

    [Fact]
    public void GuncelleWithAFieldLeftEmptyMarksItsLabelAndKeepsTheRow() {
        MakeDatabase();
        form.Show();
        Incele(1);
        Find<TextBox>("txtEmail").Text = "";
        Find<TextBox>("txtAd").Text = "Mehmet Demir";

        Assert.Equal(0, BoxesShownDuring(() => Find<Button>("btnMusteriEkle").PerformClick()));

        Assert.Equal(Color.Red, Find<Label>("lblMail").ForeColor);
        Assert.Equal(Color.Black, Find<Label>("lblAd").ForeColor);
        // Nothing was written, so the name change to Mehmet Demir is not stored.
        Assert.Equal("Mehmet Kaya", Sql("SELECT ADI_SOYAD FROM Musteri WHERE TC = '10987654321'").Rows[0][0]);

        Find<TextBox>("txtEmail").Text = "mehmet@ornek.com";
        // Ten digits where the stored TCs have eleven. No box appears here either, and the label
        // turns red.
        Find<TextBox>("txtTc").Text = "1098765432";
        Assert.Equal(0, BoxesShownDuring(() => Find<Button>("btnMusteriEkle").PerformClick()));
        Assert.Equal(Color.Red, Find<Label>("lblTc").ForeColor);
    }

    [Fact]
    public void ADatabaseErrorShowsItsMessageBox() {
        // The file has a table, but no Musteri table, so the form's database work fails both on
        // show and on click.
        Sql("CREATE TABLE Baska (ID INTEGER)");

        Assert.Equal(1, BoxesShownDuring(form.Show));
        // Every field is filled so the click gets past the empty-field and TC-length checks from
        // the previous test and reaches the database.
        Find<TextBox>("txtTc").Text = "12345678901";
        Find<TextBox>("txtAd").Text = "Ayşe Yılmaz";
        Find<TextBox>("txtAdres").Text = "İzmir Konak";
        Find<TextBox>("txtEmail").Text = "ayse@ornek.com";
        Find<MaskedTextBox>("maskTelefon").Text = "5321112233";
        Assert.Equal(1, BoxesShownDuring(() => Find<Button>("btnMusteriEkle").PerformClick()));
    }
}
