/*
 * Builds the help panel that describes the inventory files: three input files the process reads
 * and two output files it writes. The constructor first loads the XAML layout, then sets each
 * section heading and calls the builder for that file. Each builder assembles a FormattedString
 * from spans and assigns it to that file's description label. Plain text uses
 * BaseControl.TextColor, and highlighted parts are bold: Maroon for file names and examples,
 * DarkOliveGreen for record formats and name patterns. Every span uses the size returned by
 * GetTextSizeByIndex(3).
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.INVTF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FInfoTxtCtrl : ContentView
    {
        /// <summary> INVT_FInfoTxtCtrl
        /// Виджет описания формата файлов для работы с инвентаризацией
        /// </summary>
        public INVT_FInfoTxtCtrl()
        {
            // InitializeComponent has to run before anything else here, because FileIn1,
            // FileInDescr1 and the other named elements are created when the XAML is loaded and
            // are null until then.
            InitializeComponent();
            //Входные данные
            FileIn1.Text = "1)Файл с префиксами весового штрихкода:";
            // Each heading is set right before the builder that fills the matching description
            // label, so FileInN pairs with FileInDescrN and FileOutN with FileOutDescrN.
            CreateDescrIn1();
            FileIn2.Text = "2)Файл данных штрихкодов";
            CreateDescrIn2();
            FileIn3.Text = "3)Файл данных карточек товаров:";
            CreateDescrIn3();
            //Выходные данные
            FileOut1.Text = "1)Файл журнала:";
            // The output builders look up no file name. They show literal name patterns instead of
            // calling FileSettingsDlg.
            CreateDescrOut1();
            FileOut2.Text = "2)Файл спецификации:";
            CreateDescrOut2();
        }
        /// <summary>
        /// Создает описание входного файла префиксов весовых кодов
        /// </summary>
        private void CreateDescrIn1()
        {
            //Создать FormattedString
            var fs = new FormattedString();
            //Создать описание с тегами
            fs.Spans.Add(new Span
            {
                Text = "  Файл весовых префиксов ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать путь к файлу
            string DescrStr = String.Format("\"{0}\"", FileSettingsDlg.CreateFileNameExt("Prefix", false));
            // The file name comes from FileSettingsDlg.CreateFileNameExt with the "Prefix" key,
            // and String.Format wraps it in double quotes. It is read once, while the control is
            // being constructed, so the help shows the name as it stood at that moment.
            fs.Spans.Add(new Span
            {
                Text = DescrStr,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The format span that follows lists the record fields in order, each ended by a
            // semicolon.
            fs.Spans.Add(new Span
            {
                Text = " должен содержать данные в виде строк: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать формат записей
            fs.Spans.Add(new Span
            {
                Text = "\"префикс; длина штрихкода;\".",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать пример записи
            string Test = "\"22; 7\"";
            // The example keeps the field order of the format above it: the prefix first, then the
            // barcode length.
            fs.Spans.Add(new Span
            {
                Text = Test,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // Unlike the barcode and card files, the prefix file is described here as optional:
            // its path may be left unset when no weighted barcodes are used.
            fs.Spans.Add(new Span
            {
                Text = ". При отсутствии весовых штрихкодов, путь к файлу можно не задавать. ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The label gets the string only after every span has been added, so the finished
            // description is assigned in one step.
            FileInDescr1.FormattedText = fs;
        }
        /// <summary>
        /// Создает описание входного файла штрихкодов
        /// </summary>
        private void CreateDescrIn2()
        {
            //Создать FormattedString
            var fs = new FormattedString();
            //Создать описание с тегами
            fs.Spans.Add(new Span
            {
                Text = "  Файл штрихкодов ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать путь к файлу
            string DescrStr = String.Format("\"{0}\"", FileSettingsDlg.CreateFileNameExt("Barcodes", false));
            // This is the same quoted-name lookup as for the prefix file, here with the "Barcodes"
            // key and the same false second argument as in the other input builders.
            fs.Spans.Add(new Span
            {
                Text = DescrStr,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " должен содержать данные в виде строк: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать формат записей
            fs.Spans.Add(new Span
            {
                Text = "\"штрихкод; артикул; количество;\".",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать пример записи
            string Test = "\"2400005595347; Ц016777; 20\"";
            // The example gives the three fields in format order: barcode, article, quantity.
            fs.Spans.Add(new Span
            {
                Text = Test,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // This closing text marks the barcode file as required for the process.
            fs.Spans.Add(new Span
            {
                Text = ". Наличие файла обязательно для процесса. ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The barcode description goes to the second input label, matching the FileIn2 heading
            // set in the constructor.
            FileInDescr2.FormattedText = fs;
        }
        /// <summary>
        /// Создает описание входного файла карточек товаров
        /// </summary>
        private void CreateDescrIn3()
        {
            //Создать FormattedString
            var fs = new FormattedString();
            //Создать описание с тегами
            fs.Spans.Add(new Span
            {
                Text = "  Файл карточек товаров ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать путь к файлу
            string DescrStr = String.Format("\"{0}\"", FileSettingsDlg.CreateFileNameExt("Cards", false));
            // The card file name is looked up with the "Cards" key in the same way as the other
            // input files, so all three stay consistent with whatever CreateFileNameExt returns.
            fs.Spans.Add(new Span
            {
                Text = DescrStr,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " должен содержать данные в виде строк: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать формат записей
            fs.Spans.Add(new Span
            {
                Text = "\"артикул; Название товара; Размерность\".",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать пример записи
            var Test = "\"Ц016777; Лук репчатый; КГ\"";
            // The article in this example is the same value as the one in the barcode example,
            // which shows how a barcode record refers to a product card through its article field.
            fs.Spans.Add(new Span
            {
                Text = Test,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The card file, like the barcode file, is described as required.
            fs.Spans.Add(new Span
            {
                Text = ". Наличие файла обязательно для процесса. ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The card description goes to the third input label, paired with the FileIn3 heading.
            FileInDescr3.FormattedText = fs;
        }
        /// <summary>
        /// Создает описание выходного файла журнала
        /// </summary>
        private void CreateDescrOut1()
        {
            //Создать FormattedString
            var fs = new FormattedString();
            //Создать описание с тегами
            fs.Spans.Add(new Span
            {
                Text = "  Файл журнала содержит данные в виде строк: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать формат записей
            fs.Spans.Add(new Span
            {
                Text = "\"Время ввода; Штрихкод; Артикул; Количество;\".",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать пример записи
            string Test = "\"15:35:44 21.07.2022;2400055101987;Ц027077;20;\"." ;
            // The sample log record has the four fields of the format, entry time first, joined by
            // semicolons with no spaces.
            fs.Spans.Add(new Span
            {
                Text = Test,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = ". Название файла формируется как: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The file-name pattern is literal text, not produced by the code that names the log
            // file. If that naming changes, this text has to be edited by hand.
            fs.Spans.Add(new Span
            {
                Text = "\"ResultLogINVT_DD.mm.YY_HH.MM.SS.txt\"",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = ". Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The sample file name fills the pattern's date and time parts with concrete values in
            // the same separator layout.
            fs.Spans.Add(new Span
            {
                Text = "\"ResultLogINVT_21.08.2022_16.24.05.txt\"",
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // A separate one-character span ends the sentence in plain colour, so the final full
            // stop is not bold.
            fs.Spans.Add(new Span
            {
                Text = ".",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The log description is assigned to the first output label.
            FileOutDescr1.FormattedText = fs;
        }
        /// <summary>
        /// Создает описание выходного файла спецификации
        /// </summary>
        private void CreateDescrOut2()
        {
            //Создать FormattedString
            var fs = new FormattedString();
            //Создать описание с тегами
            fs.Spans.Add(new Span
            {
                Text = "  Файл спецификации содержит суммарные данные в виде строк: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать формат записей
            fs.Spans.Add(new Span
            {
                Text = "\"Артикул; Количество;\".",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = " Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            //Задать пример записи
            string Test = "\"Ц027077;20;\".";
            // The example uses the article and quantity from the log example, so a single logged
            // entry of 20 for that article gives a total of 20 in the specification line.
            fs.Spans.Add(new Span
            {
                Text = Test,
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = ". Название файла формируется как: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // This pattern differs from the log pattern only in its ResultSpec prefix. It is also
            // literal text that has to be kept in step with the real naming by hand.
            fs.Spans.Add(new Span
            {
                Text = "\"ResultSpecINVT_DD.mm.YY_HH.MM.SS.txt\"",
                ForegroundColor = Color.DarkOliveGreen,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = ". Например: ",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            fs.Spans.Add(new Span
            {
                Text = "\"ResultSpecINVT_21.08.2022_16.24.05.txt\"",
                ForegroundColor = Color.Maroon,
                FontAttributes = FontAttributes.Bold,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // As in the log description, a plain-coloured span ends the sentence with a full stop
            // that is not bold.
            fs.Spans.Add(new Span
            {
                Text = ".",
                ForegroundColor = BaseControl.TextColor,
                FontSize = MainActivity.BaseControl.GetTextSizeByIndex(3)
            });
            // The specification description is assigned to the second output label, after which
            // every description label has been filled.
            FileOutDescr2.FormattedText = fs;
        }
    }
}
