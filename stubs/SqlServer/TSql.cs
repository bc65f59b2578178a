// Stand-in for SQL Server: the least translation of T-SQL into SQLite that the client's statements need.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Turns the batches the client sends into SQLite: Split cuts a batch into statements, ToSqlite
/// rewrites each statement's text and converts each parameter value, and Error gives a SQLite
/// failure a SQL Server error number. Only the T-SQL forms that the client's statements use are
/// rewritten, and anything else reaches SQLite as written.
/// </summary>
static class TSql
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    static readonly Regex StatementStart = new Regex(@"\G(SELECT|INSERT|UPDATE|DELETE|CREATE|ALTER|DROP|USE|BACKUP|RESTORE|SET(?!\s*\[))\b", RegexOptions.IgnoreCase);

    /// <summary>
    /// T-SQL needs no semicolons between the statements of a batch: a statement starts at a
    /// line that begins with a statement's keyword outside parentheses (UPDATE's own SET line
    /// names a [column]), or after a semicolon.
    /// </summary>
    public static List<string> Split(string sql)
    {
        var statements = new List<string>();
        int depth = 0, start = 0;
        bool lineStart = true;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                i = sql.IndexOf(close, i + 1);
                if (i < 0) break;
                lineStart = false;
                continue;
            }
            if (c == '\n') { lineStart = true; continue; }
            if (char.IsWhiteSpace(c)) continue;
            if (c == '(') depth++;
            else if (c == ')') depth--;
            if (depth == 0 && (c == ';' || (lineStart && i > start && StatementStart.IsMatch(sql, i))))
            {
                statements.Add(sql.Substring(start, i - start));
                start = c == ';' ? i + 1 : i;
            }
            lineStart = false;
        }
        statements.Add(sql.Substring(start));
        return statements.Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
    }

    /// <summary>[name], "name" or name, as the bare name.</summary>
    public static string Name(string identifier)
    {
        string name = identifier.Trim();
        if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
        if (name.StartsWith("[dbo].", StringComparison.OrdinalIgnoreCase)) name = name.Substring(6);
        return name.Trim('[', ']', '"');
    }

    public static string ToSqlite(string sql)
    {
        sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Convert(sql);
        for (Match m; (m = Regex.Match(sql, @"\bSELECT\s+TOP\s*\((\d+)\)\s*", RegexOptions.IgnoreCase)).Success;)
        {
            int end = End(sql, m.Index + m.Length);
            sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length) + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
        }
        if (Regex.IsMatch(sql, @"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase))
        {
            // The key numbers itself as SQLite's rowid; NVarChar(n) and NChar(n) refuse longer text.
            sql = Regex.Replace(sql, @"\bInt\s+NOT\s+NULL\s+IDENTITY\b", "INTEGER NOT NULL", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(\[[^\]]+\])\s+N?(?:Var)?Char\((\d+)\)", m => $"{m.Value} CHECK(length({m.Groups[1].Value}) <= {m.Groups[2].Value})", RegexOptions.IgnoreCase);
        }
        return sql;
    }

    /// <summary>CONVERT(type, expression) becomes CAST(expression AS type).</summary>
    static string Convert(string sql)
    {
        var m = Regex.Match(sql, @"\bCONVERT\s*\(", RegexOptions.IgnoreCase);
        if (!m.Success) return sql;
        int open = m.Index + m.Length, close = End(sql, open), comma = open, depth = 0;
        for (; comma < close && !(sql[comma] == ',' && depth == 0); comma++)
            depth += sql[comma] == '(' ? 1 : sql[comma] == ')' ? -1 : 0;
        string type = sql.Substring(open, comma - open).Trim();
        string expression = sql.Substring(comma + 1, close - comma - 1);
        return sql.Substring(0, m.Index) + "CAST(" + Convert(expression) + " AS " + type + ")" + Convert(sql.Substring(close + 1));
    }

    /// <summary>Where the text from start ends: the ')' that closes its level, or the end.</summary>
    static int End(string sql, int start)
    {
        int depth = 0;
        for (int i = start; i < sql.Length; i++)
        {
            if (sql[i] == '\'') { i = sql.IndexOf('\'', i + 1); if (i < 0) break; }
            else if (sql[i] == '(') depth++;
            else if (sql[i] == ')' && depth-- == 0) return i;
        }
        return sql.Length;
    }

    public static object ToSqlite(object value) => value switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString(DateFormat, CultureInfo.InvariantCulture),
        bool b => b ? 1L : 0L,
        _ => value,
    };

    /// <summary>SQL Server's error number for what SQLite refused.</summary>
    public static SqlError Error(SqliteException e, string statement)
    {
        string message = e.Message, verb = statement.Split(' ', 2)[0].ToUpperInvariant();
        if (message.Contains("FOREIGN KEY constraint failed"))
            return new SqlError(547, $"The {verb} statement conflicted with a FOREIGN KEY constraint. The statement has been terminated.");
        if (message.Contains("CHECK constraint failed"))
            return new SqlError(8152, "String or binary data would be truncated. The statement has been terminated.");
        if (message.Contains("NOT NULL constraint failed"))
            return new SqlError(515, "Cannot insert the value NULL into column '" + message.Split('.').Last().TrimEnd('\'', '.') + "'; column does not allow nulls. " + verb + " fails.");
        if (message.Contains("UNIQUE constraint failed"))
            return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key.");
        if (message.Contains("no such table"))
            return new SqlError(208, "Invalid object name '" + message.Split(':').Last().Trim(' ', '\'', '.') + "'.");
        if (message.Contains("no such column"))
            return new SqlError(207, "Invalid column name '" + message.Split(':').Last().Trim(' ', '\'', '.') + "'.");
        // Any failure not matched above is reported as number 102 with SQLite's own message,
        // unlike SQL Server, which gives each kind of error its own number and text.
        return new SqlError(102, message);
    }
}
