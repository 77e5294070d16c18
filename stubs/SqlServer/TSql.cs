// Stands in for SQL Server's T-SQL parser: splits a batch into tokens, statements and control flow
// (IF/ELSE, BEGIN/END, TRY/CATCH, transactions, SET, PRINT, THROW, BACKUP/RESTORE).
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QIdent, Str, Num, Var, SysVar, Op }

sealed class Tok
{
    public TK K;
    public string S = "";   // identifier/keyword text, string value, operator
    public bool N;          // N'...' literal
    public string U => S.ToUpperInvariant();
    public bool Is(string w) => K == TK.Word && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == TK.Op && S == o;
    public override string ToString() => K switch
    {
        TK.Str => (N ? "N'" : "'") + S.Replace("'", "''") + "'",
        TK.QIdent => "[" + S.Replace("]", "]]") + "]",
        _ => S
    };
}

sealed class SqlError : Exception
{
    public int Number; public byte Class; public byte State;
    public SqlError(int number, byte cls, string msg, byte state = 1) : base(msg) { Number = number; Class = cls; State = state; }
}

static class Lexer
{
    public static List<Tok> Lex(string sql)
    {
        var r = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            bool nstr = (c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'';
            if (c == '\'' || nstr)
            {
                if (nstr) i++;
                i++;
                var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                r.Add(new Tok { K = TK.Str, S = sb.ToString(), N = nstr });
                continue;
            }
            // Double-quoted text always lexes as an identifier, unlike SQL Server, where it is a
            // string literal while QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                i++;
                var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new SqlError(105, 15, "Unclosed quotation mark before the identifier '" + sb + "'.");
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                r.Add(new Tok { K = TK.QIdent, S = sb.ToString() });
                continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                int s = i; i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                r.Add(new Tok { K = TK.Num, S = sql.Substring(s, i - s) });
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                {
                    i += 2;
                    while (i < n && char.IsDigit(sql[i])) i++;
                }
                r.Add(new Tok { K = TK.Num, S = sql.Substring(s, i - s) });
                continue;
            }
            if (c == '@')
            {
                bool sys = i + 1 < n && sql[i + 1] == '@';
                int s = i; i += sys ? 2 : 1;
                while (i < n && IsWordChar(sql[i])) i++;
                r.Add(new Tok { K = sys ? TK.SysVar : TK.Var, S = sql.Substring(s, i - s) });
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i;
                while (i < n && IsWordChar(sql[i])) i++;
                r.Add(new Tok { K = TK.Word, S = sql.Substring(s, i - s) });
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            // Only += and -= lex as compound assignments. T-SQL's *=, /=, %=, &=, |= and ^= come
            // out as two separate operator tokens here, where SQL Server reads them as one
            // operator.
            if (two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "+=" or "-=")
            {
                r.Add(new Tok { K = TK.Op, S = two }); i += 2; continue;
            }
            r.Add(new Tok { K = TK.Op, S = c.ToString() });
            i++;
        }
        return r;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c == '@';
}

abstract class Stmt { }
sealed class SqlStmt : Stmt { public List<Tok> T = new(); public string Key => T.Count > 0 ? T[0].U : ""; public override string ToString() => string.Join(" ", T); }
sealed class IfStmt : Stmt { public List<Tok> Cond = new(); public Stmt? Then; public Stmt? Else; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class TryStmt : Stmt { public BlockStmt Try = new(); public BlockStmt Catch = new(); }
sealed class TranStmt : Stmt { public string Op = ""; }          // BEGIN, COMMIT, ROLLBACK, SAVE
sealed class SetStmt : Stmt { public List<Tok> T = new(); }
sealed class PrintStmt : Stmt { public List<Tok> Expr = new(); }
sealed class ThrowStmt : Stmt { public List<Tok> Args = new(); }

static class Parser
{
    static readonly HashSet<string> AlwaysStart = new(StringComparer.OrdinalIgnoreCase)
    { "IF", "ELSE", "BEGIN", "END", "WHILE", "DECLARE", "PRINT", "THROW", "COMMIT", "ROLLBACK", "BACKUP", "RESTORE",
      "TRUNCATE", "EXEC", "EXECUTE", "RETURN", "CREATE", "DROP", "USE", "INSERT", "DELETE", "UPDATE", "SELECT", "SET", "ALTER", "WITH", "SAVE" };

    public static List<Stmt> Parse(List<Tok> t)
    {
        int i = 0;
        var list = new List<Stmt>();
        while (true)
        {
            SkipSemis(t, ref i);
            if (i >= t.Count) break;
            list.Add(ParseStmt(t, ref i));
        }
        return list;
    }

    static void SkipSemis(List<Tok> t, ref int i) { while (i < t.Count && t[i].IsOp(";")) i++; }

    static Stmt ParseStmt(List<Tok> t, ref int i)
    {
        SkipSemis(t, ref i);
        if (i >= t.Count) throw new SqlError(102, 15, "Incorrect syntax near the end of the batch.");
        var w = t[i];
        if (w.Is("IF"))
        {
            i++;
            var s = new IfStmt();
            s.Cond = Collect(t, ref i, "IF");
            s.Then = ParseStmt(t, ref i);
            int save = i;
            SkipSemis(t, ref i);
            if (i < t.Count && t[i].Is("ELSE")) { i++; s.Else = ParseStmt(t, ref i); }
            else i = save;
            return s;
        }
        if (w.Is("BEGIN"))
        {
            var nx = i + 1 < t.Count ? t[i + 1] : null;
            if (nx != null && nx.Is("TRY"))
            {
                i += 2;
                var s = new TryStmt();
                s.Try = Block(t, ref i, "TRY");
                SkipSemis(t, ref i);
                if (!(i + 1 < t.Count && t[i].Is("BEGIN") && t[i + 1].Is("CATCH"))) throw new SqlError(102, 15, "Incorrect syntax: BEGIN CATCH expected after END TRY.");
                i += 2;
                s.Catch = Block(t, ref i, "CATCH");
                return s;
            }
            if (nx != null && (nx.Is("TRAN") || nx.Is("TRANSACTION")))
            {
                i += 2;
                SkipTranName(t, ref i);
                return new TranStmt { Op = "BEGIN" };
            }
            i++;
            return Block(t, ref i, null);
        }
        if (w.Is("COMMIT") || w.Is("ROLLBACK") || w.Is("SAVE"))
        {
            i++;
            if (i < t.Count && (t[i].Is("TRAN") || t[i].Is("TRANSACTION") || t[i].Is("WORK"))) i++;
            SkipTranName(t, ref i);
            return new TranStmt { Op = w.U };
        }
        if (w.Is("SET") && i + 1 < t.Count && t[i + 1].K == TK.Word)
        {
            i++;
            return new SetStmt { T = Collect(t, ref i, "SET") };
        }
        if (w.Is("PRINT")) { i++; return new PrintStmt { Expr = Collect(t, ref i, "PRINT") }; }
        if (w.Is("THROW")) { i++; return new ThrowStmt { Args = Collect(t, ref i, "THROW") }; }
        // WHILE falls through to here as a plain statement. Collect stops at the next statement
        // keyword, so the loop body, for example a following BEGIN...END, is parsed as a separate
        // statement after it, unlike SQL Server, where that statement is the body that repeats.
        var st = new SqlStmt();
        st.T.Add(t[i++]);
        st.T.AddRange(Collect(t, ref i, w.U, st.T));
        return st;
    }

    static void SkipTranName(List<Tok> t, ref int i)
    {
        if (i < t.Count && (t[i].K == TK.Var || (t[i].K == TK.Word && !AlwaysStart.Contains(t[i].S)) || t[i].K == TK.QIdent)) i++;
    }

    static BlockStmt Block(List<Tok> t, ref int i, string? kind)
    {
        var b = new BlockStmt();
        while (true)
        {
            SkipSemis(t, ref i);
            if (i >= t.Count) throw new SqlError(102, 15, "Incorrect syntax near the end of the batch: END expected.");
            if (t[i].Is("END"))
            {
                i++;
                if (kind != null)
                {
                    if (i < t.Count && t[i].Is(kind)) i++;
                    else throw new SqlError(102, 15, "Incorrect syntax: END " + kind + " expected.");
                }
                return b;
            }
            b.Body.Add(ParseStmt(t, ref i));
        }
    }

    // Collects the tokens of one statement (after its first keyword) up to ';' or the start of the next statement.
    static List<Tok> Collect(List<Tok> t, ref int i, string first, List<Tok>? head = null)
    {
        var r = new List<Tok>();
        int depth = 0, caseDepth = 0;
        bool seenValues = false, seenSelect = first == "SELECT", seenSet = false;
        if (first == "WITH") seenSelect = false;
        while (i < t.Count)
        {
            var k = t[i];
            if (k.K == TK.Op)
            {
                if (k.S == "(") depth++;
                else if (k.S == ")") { if (depth == 0) break; depth--; }
                else if (k.S == ";" && depth == 0) { i++; break; }
            }
            else if (k.K == TK.Word && depth == 0)
            {
                string u = k.U;
                if (u == "CASE") caseDepth++;
                else if (u == "END" && caseDepth > 0) { caseDepth--; r.Add(k); i++; continue; }
                else if (caseDepth == 0 && AlwaysStart.Contains(u))
                {
                    var prev = r.Count > 0 ? r[^1] : (head != null && head.Count > 0 ? head[^1] : null);
                    bool starts = true;
                    switch (u)
                    {
                        case "ELSE": starts = true; break;
                        case "SELECT":
                            if (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) starts = false;
                            else if (first == "INSERT" && !seenValues && !seenSelect) { starts = false; seenSelect = true; }
                            else if (first == "WITH" && !seenSelect) { starts = false; seenSelect = true; }
                            break;
                        case "INSERT": case "DELETE":
                            if (first == "WITH" && !seenSelect && prev != null && prev.IsOp(")")) { starts = false; seenSelect = true; }
                            break;
                        case "UPDATE":
                            if (prev != null && (prev.Is("ON") || prev.Is("FOR"))) starts = false;
                            else if (first == "WITH" && !seenSelect && prev != null && prev.IsOp(")")) { starts = false; seenSelect = true; }
                            break;
                        case "SET":
                            if (first == "UPDATE" && !seenSet) { starts = false; seenSet = true; }
                            break;
                        case "ALTER":
                            if (first == "ALTER" && i + 1 < t.Count && t[i + 1].Is("COLUMN")) starts = false;
                            break;
                        case "WITH":
                            if (i + 1 < t.Count && t[i + 1].IsOp("(")) starts = false;            // table hint
                            else if (prev != null && prev.IsOp(")") && first is "CREATE" or "ALTER") starts = false;
                            break;
                        case "DROP":
                            if (first == "ALTER") starts = false;
                            break;
                    }
                    if (starts) break;
                }
                if (u == "VALUES") seenValues = true;
            }
            r.Add(k);
            i++;
        }
        return r;
    }
}
