// Part of the stand-in for Access/Jet: turns the Jet SQL the program sends into SQLite SQL, and
// gives SQLite Jet's Val function. Only the Jet constructs the program's queries use are handled.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    internal static class JetSql
    {
        // [alias.Column] as a whole select-list item: after SELECT, SELECT DISTINCT or a comma,
        // and before a comma or FROM.
        private static readonly Regex SelectItem = new Regex(@"(?<=(\bselect\s+(distinct\s+)?|,\s*))\[(?<alias>\w+)\.(?<column>\w+)\](?=\s*(,|\bfrom\b))", RegexOptions.IgnoreCase);
        private static readonly Regex Qualified = new Regex(@"\[(?<alias>\w+)\.(?<column>\w+)\]");
        // Val's decimal reading: sign, digits with an optional fraction (or only a fraction), exponent.
        private static readonly Regex LeadingNumber = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eEdD][+-]?\d+)?");

        /// <summary>
        /// Outside string literals: & (Jet's concatenation) becomes ||; a select item [a.B] becomes
        /// a.B AS "a.B", so the result column keeps the name a.B that the callers read; any other
        /// [a.B] becomes a.B. Literals ('...', with '' inside) are left as they are.
        /// </summary>
        public static string ToSqlite(string jet)
        {
            // Splitting on the quote puts the text outside literals at the even indexes.
            string[] parts = jet.Split('\'');
            StringBuilder sql = new StringBuilder();
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0)
                    sql.Append('\'');
                sql.Append(i % 2 == 1 ? parts[i] : TranslateCode(parts[i]));
            }
            return sql.ToString();
        }

        private static string TranslateCode(string code)
        {
            code = code.Replace("&", "||");
            code = SelectItem.Replace(code, "${alias}.${column} AS \"${alias}.${column}\"");
            return Qualified.Replace(code, "${alias}.${column}");
        }

        /// <summary>
        /// Jet's Val: blanks are ignored; "&H" (hex) or "&O" (octal) reads digits of that radix,
        /// where 8000 to FFFF is a 16-bit Integer and so negative, unless a trailing & marks a Long,
        /// and 80000000 to FFFFFFFF is a negative Long; anything else gives its leading decimal
        /// number, or 0 when it starts with none.
        /// </summary>
        public static double Val(string text)
        {
            string s = new string(text.Where(c => c != ' ' && c != '\t' && c != '\r' && c != '\n').ToArray());
            if (s.Length >= 2 && s[0] == '&' && "HhOo".IndexOf(s[1]) >= 0)
            {
                int radix = char.ToUpperInvariant(s[1]) == 'H' ? 16 : 8;
                long value = 0;
                int i = 2;
                for (; i < s.Length; i++)
                {
                    int digit = "0123456789ABCDEF".IndexOf(char.ToUpperInvariant(s[i]));
                    if (digit < 0 || digit >= radix || value * radix + digit > 0xFFFFFFFFL)
                        break;
                    value = value * radix + digit;
                }
                bool longSuffix = i < s.Length && s[i] == '&';
                if (!longSuffix && value >= 0x8000 && value <= 0xFFFF)
                    value -= 0x10000;
                else if (value >= 0x80000000L)
                    value -= 0x100000000L;
                return value;
            }
            Match number = LeadingNumber.Match(s);
            if (!number.Success)
                return 0;
            return double.Parse(number.Value.Replace('d', 'e').Replace('D', 'e'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Val(x) in SQL; NULL gives NULL.</summary>
    [SqliteFunction(Name = "Val", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class ValFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
                return DBNull.Value;
            return JetSql.Val(Convert.ToString(args[0], CultureInfo.InvariantCulture));
        }
    }
}
