using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace DraneRex.Core
{
    #region CommaSeparatedCollection
    /// <summary>
    /// Коллекция полей разделенных запятой
    /// </summary>
    public sealed class CommaSeparatedCollection : IEnumerable<string>
    {
        #region private fields
        ///<summary>
        /// Символ-разделитель по умолчанию ','
        ///</summary>        
        public const char DefaultDelimiter = ',';

        /// <summary>
        /// Кавычка по умолчанию '"'
        /// </summary>        
        public const char DefaultQuote = '\"';

        /// <summary>
        /// Never null: the constructor replaces null through Safe.AvoidNull.
        /// </summary>
        string source; // исходная строка.
        char delimiter; // разделитель
        char startQuote; // начальный символ-ограничитель (по-умолчанию двойные кавычки)
        char stopQuote; // окончальный символ-ограничитель (по-умолчанию двойные кавычки)
        /// <summary>
        /// Indices into source of the delimiters found outside quotes, in ascending order. Field i
        /// lies between boundaries[i-1]+1 and boundaries[i].
        /// </summary>
        List<int> boundaries; //список разделительных запятых
        #endregion

        #region constructor & ctor
        /// <summary>
        /// инициализация с разделителем по-умолчанию ','. кавычки - двойные.
        /// </summary>        
        /// <param name="source">исходная строка</param>
        public CommaSeparatedCollection(string source)
            : this(source, ',', '"', '"', 0)
        {
        }

        /// <summary>
        /// инициализация с настраиваемым разделителем.
        /// </summary>        
        /// <param name="source">исходная строка</param>
        /// <param name="delimiter">указанный в качестве разделителя символ</param>
        public CommaSeparatedCollection(string source, char delimiter)
            : this(source, delimiter, '"', '"', 0)
        {
        }

        /// <summary>
        /// инициализация с настраиваемым разделителем и кавычками.
        /// </summary>
        public CommaSeparatedCollection(string source, char delimiter, char quote)
            : this(source, delimiter, quote, quote)
        {
        }

        /// <summary>
        /// инициализация с настраиваемым разделителем и настраиваемыми кавычками.
        /// </summary>
        public CommaSeparatedCollection(string source, char delimiter, char startQuote, char stopQuote)
            : this(source, delimiter, startQuote, stopQuote, 0)
        {
        }

        /// <summary>
        /// инициализация с настраиваемым символом-разделителем и настраиваемыми символами-ограничителями.
        /// </summary>        
        /// <param name="source">исходная строка</param>
        /// <param name="delimiter">указанный в качестве разделителя символ</param>
        /// <param name="expectedCount">ожидаемое количество полей.</param>
        public CommaSeparatedCollection(string source, char delimiter, char startQuote, char stopQuote, int expectedCount)
        {
            // expectedCount is only the initial list capacity and does not limit or check the
            // field count.
            boundaries = new List<int>(expectedCount);
            this.delimiter = delimiter;
            this.startQuote = startQuote;
            this.stopQuote = stopQuote;

            this.source = Safe.AvoidNull(source);

            // A delimiter equal to a quote character would make Parse unable to tell them apart,
            // so this pair is rejected.
            if (delimiter == startQuote || delimiter == stopQuote)
            {
                throw new ArgumentException("Строка «" + source + "»: разделитель «" + delimiter.ToString() +
                    "» совпадает с ограничителем «" + startQuote.ToString() + stopQuote.ToString() + "»", "delimiter");
            }
            
            if (!Parse())
            {
                throw new ArgumentException("Строка «" + source + "» содержит непарные ограничители", "source");
            }
        }
        #endregion

        #region parse
        /// <summary>
        /// Находит позиции разделителей вне ограничителей; возвращает false при непарных ограничителях
        /// </summary>
        private bool Parse()
        {
            bool inQuotes = false;
            // Quotes do not nest. A doubled stop quote closes and then reopens quoting, so "a""b"
            // stays one field.
            for (int pos = 0; pos < source.Length; pos++)
            {
                char ch = source[pos];
                if (inQuotes)
                {
                    if (ch == stopQuote)
                    {
                        inQuotes = false;
                    }
                }
                else
                {
                    // When the start and stop quotes differ, a stop quote seen outside quotes is
                    // treated as an ordinary character.
                    if (ch == startQuote)
                    {
                        inQuotes = true;
                    }
                    if (ch == delimiter)
                    {
                        boundaries.Add(pos);
                    }
                }
            }
            // Reaching the end still inside quotes means an unmatched quote, and the constructor
            // throws.
            return !inQuotes;
        }
        #endregion

        #region public properties
        /// <summary>
        /// количество разделенных полей в коллекции.
        /// </summary>
        public int Count
        {
            // There is always one more field than delimiter: an empty source gives 1 field, and
            // "a,,b" gives 3.
            get { return boundaries.Count + 1; }
        }

        /// <summary>
        /// значение поля по номеру.
        /// если поля с таким индексом не существует, то будет exception.
        /// // если номер заданного поля превышает кол-во полей, то выбивается exception
        /// // если у заданного поля нет значения, то возвращается пустая строка. сама строка без символов-разделителей. значение НЕ РАСКОДИРУЕТСЯ!
        /// </summary>
        /// <param name="field">номер поля</param>
        [IndexerName("Fields")]
        public string this[int field]
        {
            get
            {
                if (field < 0)
                {
                    throw new ArgumentException("Номер поля (" + field.ToString(CultureInfo.InvariantCulture) + ") меньше нуля", "field");
                }

                if (field >= this.Count)
                {
                    throw new ArgumentException("Номер поля (" + field.ToString(CultureInfo.InvariantCulture) +
                        ") превышает количество полей (" + this.Count.ToString(CultureInfo.InvariantCulture) + ")", "field");
                }

                // find boundaries
                int start;
                if (field == 0)
                {
                    start = 0;
                }
                else
                {
                    start = boundaries[field - 1] + 1;
                }

                // A trailing delimiter leaves the last field empty: in "a," field 1 starts at 2,
                // which equals Length.
                if (start >= source.Length)
                {
                    return string.Empty;
                }

                if (field == this.Count - 1)
                {
                    // The last field runs to the end of source because it has no closing boundary.
                    return source.Substring(start);
                }

                // Quotes are not removed; use FromQuotedIfNeed on the result.
                int end = boundaries[field];

                if (end == start)
                {
                    return string.Empty;
                }

                return source.Substring(start, end - start);
            }
        }

        /// <summary>
        /// position in csv-string of the specified field.
        /// </summary>
        public CommaSeparatedFieldPosition Position(int field)
        {
            if (field < 0)
            {
                throw new ArgumentException("Номер поля (" + field.ToString(CultureInfo.InvariantCulture) + ") меньше нуля", "field");
            }

            if (field >= this.Count)
            {
                throw new ArgumentException("Номер поля (" + field.ToString(CultureInfo.InvariantCulture) +
                    ") превышает количество полей (" + this.Count.ToString(CultureInfo.InvariantCulture) + ")");
            }

            // find boundaries
            int start = 0;
            int length = 0;

            if (field == 0)
            {
                start = 0;
            }
            else
            {
                start = boundaries[field - 1] + 1;
            }

            // This mirrors the indexer. For "ab,cd", field 1 gives Start 3 and Length 2.
            if (start >= source.Length)
            {
                length = 0;
            }
            else if (field == this.Count - 1)
            {
                length = source.Length - start;
            }
            else
            {
                length = boundaries[field] - start;
            }

            return new CommaSeparatedFieldPosition(start, length);
        }

        /// <summary>
        /// Возвращает исходную строку.
        /// </summary>
        public string Source
        {
            get { return source; }
        }

        /// <summary>
        /// Возвращает разделитель полей.
        /// </summary>
        public char Delimiter
        {
            get { return delimiter; }
        }

        /// <summary>
        /// Возвращает начальный ограничитель поля.
        /// </summary>
        public char StartQuote
        {
            get { return startQuote; }
        }

        /// <summary>
        /// Возвращает конечный ограничитель поля.
        /// </summary>
        public char StopQuote
        {
            get { return stopQuote; }
        }
        #endregion

        /// <summary>
        /// Help method - converts string to quoted with specified quote symbol if it is need
        /// </summary>
        public static string ToQuoted(string source)
        {
            return ToQuoted(source, '\"', '\"');
        }

        /// <summary>
        /// Help method - converts string to quoted with specified quote symbol if it is need
        /// </summary>
        public static string ToQuoted(string source, char quote)
        {
            return ToQuoted(source, quote, quote);
        }

        /// <summary>
        /// Help method - converts string to quoted with specified quote symbol if it is need
        /// </summary>
        public static string ToQuoted(string source, char startQuote, char stopQuote)
        {
            source = Safe.AvoidNull(source);
            StringBuilder sb;

            // Without a stop quote inside, the value only needs wrapping. Otherwise each stop
            // quote is doubled: a"b becomes "a""b".
            if (source.IndexOf(stopQuote) < 0)
            {
                sb = new StringBuilder(source.Length + 2);
                sb.Append(startQuote);
                sb.Append(source);
                sb.Append(stopQuote);
            }
            else
            {
                sb = new StringBuilder();
                sb.Append(startQuote);
                foreach (char ch in source)
                {
                    sb.Append(ch);
                    if (ch == stopQuote)
                    {
                        sb.Append(stopQuote);
                    }
                }
                sb.Append(stopQuote);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Help method - converts quoted string to string
        /// </summary>
        public static string FromQuoted(string source)
        {
            return FromQuoted(source, '\"', '\"');
        }

        /// <summary>
        /// Help method - converts quoted string to string
        /// </summary>
        public static string FromQuoted(string source, char quote)
        {
            return FromQuoted(source, quote, quote);
        }

        /// <summary>        
        /// Help method - converts quoted string to string        
        /// </summary>
        public static string FromQuoted(string source, char startQuote, char stopQuote)
        {
            source = Safe.AvoidNull(source);

            // The source must begin with startQuote and end with stopQuote, so a lone quote
            // character (length 1) is rejected.
            if (source.Length < 2 || source[0] != startQuote || source[source.Length - 1] != stopQuote)
            {
                throw new ArgumentException("Неверный формат строки «" + source + "»: нет ограничителей «" +
                    startQuote.ToString() + stopQuote.ToString() + "»", "source");
            }
            source = source.Substring(1, source.Length - 2);

            if (source.IndexOf(stopQuote) < 0)
            {
                return source;
            }

            StringBuilder sb = new StringBuilder(source.Length);
            // True after an odd stop quote. The next character must be a second stop quote (an
            // escaped pair, which emits one quote); anything else is an error.
            bool isStopQuoteTrace = false;
            foreach (char ch in source)
            {
                if (ch == stopQuote)
                {
                    isStopQuoteTrace = !isStopQuoteTrace;

                    if (!isStopQuoteTrace)
                    {
                        sb.Append(ch);
                    }
                }
                else
                {
                    if (isStopQuoteTrace)
                    {
                        throw new ArgumentException("Неверный формат строки «" + source + "»: нет ограничителей «" +
                            startQuote.ToString() + stopQuote.ToString() + "»", "source");
                    }

                    sb.Append(ch);
                }
            }

            // An unpaired stop quote right before the closing quote, as in "a"", is rejected.
            if (isStopQuoteTrace)
            {
                throw new ArgumentException("Неверный формат строки «" + source + "»: нет ограничителей «" +
                    startQuote.ToString() + stopQuote.ToString() + "»", "source");
            }

            return sb.ToString();

        }

        /// <summary>
        /// Converts string to quoted notation if it is need
        /// </summary>
        public static string ToQuotedIfNeed(string source)
        {
            return ToQuotedIfNeed(source, ',', '\"', '\"');
        }

        /// <summary>
        /// Converts string to quoted notation if it is need
        /// </summary>
        public static string ToQuotedIfNeed(string source, char delimiter, char quote)
        {
            return ToQuotedIfNeed(source, delimiter, quote, quote);
        }

        /// <summary>
        /// Converts string to quoted notation if it contains the delimiter or a quote
        /// </summary>
        public static string ToQuotedIfNeed(string source, char delimiter, char startQuote, char stopQuote)
        {
            source = Safe.AvoidNull(source);
            // Values without the delimiter or quote characters are returned unchanged, so plain
            // values stay unquoted.
            if (source.IndexOfAny(new char[] { delimiter, startQuote, stopQuote }) < 0)
            {
                return source;
            }
            return ToQuoted(source, startQuote, stopQuote);
        }

        /// <summary>
        /// Converts string from quoted notation if it is need
        /// </summary>
        public static string FromQuotedIfNeed(string source)
        {
            return FromQuotedIfNeed(source, '\"', '\"');
        }

        /// <summary>
        /// Converts string from quoted notation if it is need
        /// </summary>
        public static string FromQuotedIfNeed(string source, char quote)
        {
            return FromQuotedIfNeed(source, quote, quote);
        }

        /// <summary>
        /// Converts string from quoted notation if it starts with the start quote
        /// </summary>
        public static string FromQuotedIfNeed(string source, char startQuote, char stopQuote)
        {
            source = Safe.AvoidNull(source);

            // Only a value that starts with the start quote is decoded. If it starts quoted but is
            // malformed, FromQuoted throws.
            if (source.Length > 0 && source[0] == startQuote)
            {
                return FromQuoted(source, startQuote, stopQuote);
            }
            return source;
        }

        /// <summary>
        /// Разбивает строку по разделителю, не разрывая части, заключенные в кавычки
        /// </summary>
        public static List<string> Split(string source, char delimiter = ',', char quote = '\"', StringSplitOptions options = StringSplitOptions.None)
        {
            // This splits on every delimiter first, then rejoins pieces between two parts with an
            // odd quote count. For a,"b,c",d it gives a / "b,c" / d.
            string[] parts = Safe.AvoidNull(source).Split(delimiter);
            //В выходной массив может войти всё
            List<string> rez = new List<string>(parts.Length);

            for (int i = 0; i < parts.Length; i++)
            {
                if (OddQuote(parts[i], quote))
                {
                    //Строка с нечетным числом кавычек; вероятна, разделенная строка
                    string unsplitted = parts[i];
                    i++;
                    // If no closing odd part follows, everything to the end is joined into one
                    // entry instead of failing.
                    for (; i < parts.Length; i++)
                    {
                        unsplitted += delimiter + parts[i];
                        if (OddQuote(parts[i], quote))
                        {
                            break;
                        }
                    }
                    // Quotes are kept in the results, and with RemoveEmptyEntries only empty
                    // strings are dropped.
                    if ((options == StringSplitOptions.RemoveEmptyEntries && !string.IsNullOrEmpty(unsplitted)) || (options != StringSplitOptions.RemoveEmptyEntries))
                    {
                        rez.Add(unsplitted);
                    }
                }
                else if ((options == StringSplitOptions.RemoveEmptyEntries && !string.IsNullOrEmpty(parts[i])) || (options != StringSplitOptions.RemoveEmptyEntries))
                {
                    rez.Add(parts[i]);
                }
            }

            return rez;
        }
        /// <summary>
        /// Возвращает признак того, что в строке есть нечетное количество символов quote
        /// </summary>
        private static bool OddQuote(string source, char quote)
        {
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }
            int pos = 0;
            int offset = 0;
            int count = 0;
            while (offset < source.Length)
            {
                pos = source.IndexOf(quote, offset);
                if (pos == -1)
                {
                    break;
                }
                offset = pos + 1;
                count++;
            }

            // Escaped quotes ("") count as two and keep the parity even, so only unbalanced
            // quoting triggers rejoining.
            Math.DivRem(count, 2, out int r);
            return r == 1;
        }

        #region IEnumerable & IEnumerator implementation
        /// <summary>
        /// Возвращает перечислитель полей в строке.
        /// </summary>
        public IEnumerator<string> GetEnumerator()
        {
            return new FieldsEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Реализация перечислителя полей в строке.
        /// </summary>
        private class FieldsEnumerator : IEnumerator<string>
        {
            int currentIndex; // текущий индекс
            CommaSeparatedCollection csv; // перебираемая коллекция

            internal FieldsEnumerator(CommaSeparatedCollection csv)
            {
                this.csv = csv;
                Reset();
            }

            public void Dispose()
            {
                // не требуется, но необходимо для реализации интерфейса.
            }

            public void Reset()
            {
                currentIndex = -1;
            }

            public string Current
            {
                get
                {
                    if (currentIndex < 0)
                    {
                        throw new InvalidOperationException("The enumerator is positioned before the first element");
                    }
                    else if (currentIndex >= csv.Count)
                    {
                        throw new InvalidOperationException("The enumerator is positioned after the last element");
                    }
                    // Each Current call slices source again through the indexer, and no value is
                    // cached.
                    return csv[currentIndex];
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public bool MoveNext()
            {
                // The enumerator stops at Count-1, and since Count is at least 1, an empty source
                // still yields one empty field.
                if (currentIndex < csv.Count - 1)
                {
                    currentIndex++;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Конкатенация коллекции в строку без обтекания кавычками
        /// </summary>
        public static string ConcatenateCollectionToString(IList collection, string delimiter)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            if (delimiter == null)
            {
                throw new ArgumentNullException("delimiter");
            }
            StringBuilder sb = new StringBuilder();
            if (collection.Count > 0)
            {
                // InvariantCulture keeps numbers and dates independent of the device locale; null
                // items become empty strings.
                sb.Append(Convert.ToString(collection[0], CultureInfo.InvariantCulture));
                for (int i = 1; i < collection.Count; i++)
                {
                    sb.Append(delimiter);
                    sb.Append(Convert.ToString(collection[i], CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Конкатенация коллекции в строку с обтеканием кавычками
        /// </summary>
        public static string ConcatenateCollectionToString(IList collection, char delimiter, char quote)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            StringBuilder sb = new StringBuilder();
            if (collection.Count > 0)
            {
                sb.Append(CommaSeparatedCollection.ToQuotedIfNeed(Convert.ToString(collection[0],
                    CultureInfo.InvariantCulture), delimiter, quote));
                for (int i = 1; i < collection.Count; i++)
                {
                    sb.Append(delimiter);
                    sb.Append(CommaSeparatedCollection.ToQuotedIfNeed(Convert.ToString(collection[i],
                        CultureInfo.InvariantCulture), delimiter, quote));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Конкатенация коллекции в строку без обтекания кавычками
        /// </summary>
        public static string ConcatenateCollectionToDottedString(IList collection, string delimiter)
        {
            return ConcatenateCollectionToDottedString(collection, delimiter, 4);
        }

        /// <summary>
        /// Конкатенация коллекции в строку без обтекания кавычками
        /// </summary>
        public static string ConcatenateCollectionToDottedString(IList collection, string delimiter, int maxCount)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            if (delimiter == null)
            {
                throw new ArgumentNullException("delimiter");
            }
            // With maxCount n, the first n-1 items and the last item are shown. For 6 items and
            // n=4 the result is "a, b, c, ..., f".
            if (maxCount < 2)
            {
                throw new ArgumentOutOfRangeException("maxCount");
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < collection.Count; i++)
            {
                sb.Append(Convert.ToString(collection[i], CultureInfo.InvariantCulture));

                if (i < collection.Count - 1)
                {
                    sb.Append(delimiter + " ");

                    // This is reached only when more items remain, so a collection no longer than
                    // maxCount is written in full.
                    if (i == maxCount - 2)
                    {
                        // Exactly maxCount items need no ellipsis, because the last item directly
                        // follows item maxCount-2.
                        if (collection.Count != maxCount)
                        {
                            sb.Append("..." + delimiter + " ");
                        }
                        sb.Append(Convert.ToString(collection[collection.Count - 1], CultureInfo.InvariantCulture));
                        break;
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Возвращает подстроку с разделителями ";"
        /// </summary>
        /// <param name="source">строка-источник</param>
        /// <param name="startKey">ключ</param>
        public static string GetSubstring(string source, string startKey)
        {
            return GetSubstring(source, startKey, ';');
        }

        /// <summary>
        /// Изменяет подстроку с разделителями ";" в исходной строке
        /// </summary>
        /// <param name="source">строка-источник</param>
        /// <param name="field">поле</param>
        /// <param name="startKey">ключ</param>
        public static string PutSubstring(string source, string field, string startKey)
        {
            return PutSubstring(source, field, startKey, ';');
        }

        /// <summary>
        /// Возвращает подстроку с заданным разделителем
        /// </summary>
        /// <param name="source">строка-источник</param>
        /// <param name="startKey">ключ, идущий перед значением</param>
        /// <param name="stopQuote">разделитель</param>
        public static string GetSubstring(string source, string startKey, char stopQuote)
        {
            if (string.IsNullOrEmpty(startKey))
            {
                throw new ArgumentNullException("startKey");
            }
            // A key containing the delimiter could never match one split part, so it is rejected.
            if (startKey.IndexOf(stopQuote) >= 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "startKey [{0}] не должен содержать stopQuote [{1}]", startKey, stopQuote));
            }
            if (string.IsNullOrEmpty(source))
            {
                return string.Empty;
            }

            // Only double quotes guard the delimiter here, whatever stopQuote is.
            List<string> sl = CommaSeparatedCollection.Split(source, stopQuote, '\"', StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < sl.Count; i++)
            {
                string nameValue = sl[i].Trim();
                // StartsWith is culture-sensitive and case-sensitive, and the first matching part
                // wins. A key that is a prefix of another key (for example "A=" and "AB=") can
                // match the wrong part.
                if (nameValue.StartsWith(startKey))
                {
                    return CommaSeparatedCollection.FromQuotedIfNeed(nameValue.Substring(startKey.Length));
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Изменяет подстроку с разделителями ";" в исходной строке
        /// </summary>
        /// <param name="source">строка-источник</param>
        /// <param name="field">поле</param>
        /// <param name="startKey">ключ, идущий перед значением</param>
        /// <param name="stopQuote">разделитель</param>
        public static string PutSubstring(string source, string field, string startKey, char stopQuote)
        {
            if (string.IsNullOrEmpty(startKey))
            {
                throw new ArgumentNullException("startKey");
            }
            if (startKey.IndexOf(stopQuote) >= 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "startKey [{0}] не должен содержать stopQuote [{1}]", startKey, stopQuote));
            }

            if (string.IsNullOrEmpty(source))
            {
                if (string.IsNullOrEmpty(field))
                {
                    return string.Empty;
                }
                else
                {
                    // The result always ends with the delimiter, for example "K=v;".
                    return startKey + CommaSeparatedCollection.ToQuotedIfNeed(field, stopQuote, '\"') + stopQuote;
                }
            }

            List<string> sl = CommaSeparatedCollection.Split(source, stopQuote, '\"', StringSplitOptions.RemoveEmptyEntries);
            bool isTrace = false;
            for (int i = 0; i < sl.Count; i++)
            {
                if (sl[i].Trim().StartsWith(startKey))
                {
                    if (string.IsNullOrEmpty(field))
                    {
                        // A null or empty field removes the part. It is skipped in the rebuild
                        // loop below.
                        sl[i] = null;
                    }
                    else
                    {
                        sl[i] = startKey + CommaSeparatedCollection.ToQuotedIfNeed(field, stopQuote, '\"');
                    }
                    isTrace = true;
                    break;
                }
            }
            if (!isTrace)
            {
                if (string.IsNullOrEmpty(field))
                {
                    // If the key is absent and there is nothing to set, the source is returned
                    // untouched, without normalizing it.
                    return source;
                }
                else
                {
                    sl.Add(startKey + CommaSeparatedCollection.ToQuotedIfNeed(field, stopQuote, '\"'));
                }
            }
            // The string is rebuilt from the split parts, so empty parts are dropped and every
            // kept part, including the last, is followed by the delimiter.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sl.Count; i++)
            {
                if (!string.IsNullOrEmpty(sl[i]))
                {
                    sb.Append(sl[i]);
                    sb.Append(stopQuote);
                }
            }
            return sb.ToString();
        }
    }
    #endregion CommaSeparatedCollection

    #region CommaSeparatedFieldPosition
    /// <summary>
    /// стрктура, описывающая местоположение значения поля (начало и длину) в csv-строке.
    /// </summary>
    public struct CommaSeparatedFieldPosition
    {
        /// <summary>
        /// позиция начала значения поля.
        /// </summary>
        public readonly int Start;
        /// <summary>
        /// длина значения поля.
        /// </summary>
        public readonly int Length;

        internal CommaSeparatedFieldPosition(int start, int length)
        {
            Start = start;
            Length = length;
        }

        /// <summary>
        /// проверка указанного объекта на равенство текущему объекту.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The cast throws for null or a non-matching type instead of returning false.
            return this.Start == ((CommaSeparatedFieldPosition)obj).Start &&
                this.Length == ((CommaSeparatedFieldPosition)obj).Length;
        }

        /// <summary>
        /// функция хеширования.
        /// </summary>
        public override int GetHashCode()
        {
            // Equal positions share Start, so hashing Start alone keeps the equality contract.
            return Start;
        }

        #region operator
        /// <summary>
        /// перегруженный оператор ==.
        /// </summary>
        public static bool operator ==(CommaSeparatedFieldPosition lhs, CommaSeparatedFieldPosition rhs)
        {
            return lhs.Start == rhs.Start && lhs.Length == rhs.Length;
        }

        /// <summary>
        /// перегруженный оператор !=.
        /// </summary>
        public static bool operator !=(CommaSeparatedFieldPosition lhs, CommaSeparatedFieldPosition rhs)
        {
            return lhs.Start != rhs.Start || lhs.Length != rhs.Length;
        }
        #endregion operator 
    }
    #endregion
}
