/*
 * Builds a read-only help panel for the JSON inventory process. It tells the user which three
 * input files are expected, what JSON structure each must hold, and which two output files the
 * process writes. The constructor loads the XAML layout, sets the heading text of the input and
 * output labels, then calls one builder per description label. Each builder assembles a
 * FormattedString from spans that alternate plain explanatory text with bold file names, field
 * templates and examples. The result is assigned to the matching description label, and no other
 * state is kept.
 */
using DraneRex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MainActivity = DraneRex.MainActivity;
using static DraneRex.Dialogs.FileSettingsDlg;
using static DraneRex.Controls.BaseControl;
namespace DraneRex.INVTF
{
/// <summary>
/// Панель с информацией по файлам для процесса инвентаризации формата JSON 
/// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FInfoJSONCtrl: ContentView
	{
		/// <summary>
		/// Headings and descriptions are filled in pairs. Each CreateDescr method writes only its
		/// own description label, so the pairs can come in any order as long as InitializeComponent
		/// runs first.
		/// </summary>
		public INVT_FInfoJSONCtrl()
		{
			// The named labels used below (FileIn1 through FileOutDescr2) are created by the
			// compiled XAML inside this call, so touching them before it would hit null
			// references.
			InitializeComponent ();
            FileIn1.Text = "1)Файл с префиксами весового штрихкода:";
            CreateDescrIn1();

            FileIn2.Text= "2)Файл данных штрихкодов";
            CreateDescrIn2();

            FileIn3.Text = "3)Файл данных карточек товаров:";
            CreateDescrIn3();

            // Output headings start again at 1 because they form a separate list from the input
            // files.
            FileOut1.Text = "1)Файл журнала:";
            CreateDescrOut1();
            FileOut2.Text = "2)Файл спецификации:";
            CreateDescrOut2();
        }
        /// <summary>
        /// Describes the weight-barcode prefix file. All builders share one colour scheme: plain
        /// sentences use TextColor, file names and concrete examples are bold Maroon, field
        /// templates are bold DarkOliveGreen, and every span uses the size returned for index 3.
        /// </summary>
        private void  CreateDescrIn1 ()
        {
            FormattedString fs = new FormattedString() { };

            fs.Spans.Add(new Span { Text = $"  Файл весовых префиксов ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // The file name comes from CreateFileNameExt with base name "Prefix" and is wrapped in
            // literal quotes. It is evaluated when this method runs, so a later change to the
            // naming settings appears only if the method runs again.
            fs.Spans.Add(new Span { Text = $"\"{CreateFileNameExt("Prefix", true)}\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " должен содержать данные в виде массива структур: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // In an interpolated string, doubled braces print one literal brace, so nothing is
            // substituted here. Length has no quotes because it is a number.
            fs.Spans.Add(new Span { Text = $"\"{{\"Prefix\":\"префикс\",\"Length\":длина штрихкода}}\".", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // A worked example: prefix 22 for barcodes of total length 7.
            fs.Spans.Add(new Span { Text = $"{{\"Prefix\":\"22\",\"Length\":7}}", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // This closing sentence marks the prefix file as optional, unlike the two input files
            // that follow.
            fs.Spans.Add(new Span { Text = ". При отсутствии весовых штрихкодов, путь к файлу можно не задавать. ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // Assigning FormattedText replaces whatever the label held before rather than
            // appending to it.
            FileInDescr1.FormattedText = fs;
     
        }
        /// <summary>
        /// Describes the barcode data file. The span layout matches CreateDescrIn1, except that the
        /// closing sentence marks the file as required.
        /// </summary>
        private void CreateDescrIn2()
        {
            FormattedString fs = new FormattedString() { };
            
            fs.Spans.Add(new Span { Text = $"  Файл штрихкодов ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = $"\"{CreateFileNameExt("Barcodes", true)}\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " должен содержать данные в виде массива структур: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // Quantity is an unquoted number in the template. The example below writes 24.0, so
            // the text shown allows decimal amounts.
            fs.Spans.Add(new Span { Text = $"{{\"Barcode\":\"штрихкод\", \"Article\":\"артикул\", \"Quantity\":количество}}", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = $"{{\"Barcode\":\"2400005561304\", \"Article\":\"Ц013677\", \"Quantity\":24.0}}", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Наличие файла обязательно для процесса. ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            FileInDescr2.FormattedText = fs;
        }
       
        /// <summary>
        /// Describes the product card file. Cards link to barcodes through the same Article value,
        /// as the example article Ц013677 appears in both descriptions.
        /// </summary>
        private void CreateDescrIn3()
        {
            FormattedString fs = new FormattedString() { };

            fs.Spans.Add(new Span { Text = $"  Файл карточек товаров ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = $"\"{CreateFileNameExt("Cards", true)}\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " должен содержать данные в виде массива структур: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = $"{{\"Article\":\"артикул\", \"Name\":\"Название товара\",\"Measurement\":\"ШТ\" }}", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize= MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = " Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // The escaped quotes around KINLEY belong to the displayed product name inside the
            // example.
            fs.Spans.Add(new Span { Text = $"{{\"Article\":\"Ц013677\", \"Name\":\"НАПИТОК \"KINLEY\" тоник газированная 0.5л\",\"Measurement\":\"ШТ\" }}", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Наличие файла обязательно для процесса. ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            FileInDescr3.FormattedText = fs;
        }
        /// <summary>
        /// Describes the journal output file. Unlike the input builders, it calls no
        /// CreateFileNameExt: the name is shown as a fixed pattern followed by a fixed example.
        /// </summary>
        private void CreateDescrOut1()
        {
            FormattedString fs = new FormattedString() { };

            fs.Spans.Add(new Span { Text = $"  Файл журнала содержит данные в виде массива структур: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // Each journal entry adds DateScan to the barcode fields, recording when the item was
            // scanned.
            fs.Spans.Add(new Span { Text = $"{{\"Barcode\":\"Штрихкод\",\"Article\":\"Артикул\",\"DateScan\":\"Дата и время сканирования\",\"Quantity\":Количество}}", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // The example barcode 2200011 has seven digits and starts with 22, matching the prefix
            // example in CreateDescrIn1. Its quantity 0.458 is fractional.
            fs.Spans.Add(new Span { Text = $"{{\"Barcode\":\"2200011\",\"Article\":\"000042\",\"DateScan\":\"2022 - 08 - 03T10:54:59\",\"Quantity\":0.458}}", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Название файла формируется как: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // This is a plain literal, shown exactly as written. It is display text only and does
            // not generate the real file name.
            fs.Spans.Add(new Span { Text = "\"ResultLogINVT_DD.mm.YY_HH.MM.SS.json\"", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = "\"ResultLogINVT_21.08.2022_16.24.05.json\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // The final period is its own span so it keeps the plain colour instead of the bold
            // maroon of the example before it.
            fs.Spans.Add(new Span { Text = ".", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            FileOutDescr1.FormattedText = fs;
        }
        /// <summary>
        /// Describes the specification output file, which holds totals per article and has no
        /// barcode or scan time fields.
        /// </summary>
        private void CreateDescrOut2()
        {
            FormattedString fs = new FormattedString() { };

            fs.Spans.Add(new Span { Text = $"  Файл спецификации содержит суммарные данные в виде массива структур: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = $"{{\"Article\":\"Артикул\",\"Quantity\":Количество}}", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // Quantity 20 is a whole number here, while the journal example used 0.458, so both
            // forms appear in the help text.
            fs.Spans.Add(new Span { Text = $"{{\"Article\":\"Ц027077\", \"Quantity\":20}}", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Название файла формируется как: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = "\"ResultSpecINVT_DD.mm.YY_HH.MM.SS.json\"", ForegroundColor = Color.DarkOliveGreen, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ". Например: ", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = "\"ResultSpecINVT_21.08.2022_16.24.05.json\"", ForegroundColor =Color.Maroon , FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            fs.Spans.Add(new Span { Text = ".", ForegroundColor = TextColor, FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3) });
            // This builder is the last one the constructor calls. Once it finishes, all five
            // description labels are filled.
            FileOutDescr2.FormattedText = fs;
        }
    }
}
