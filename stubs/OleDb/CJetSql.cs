// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0): turns the Jet SQL that QuickShop sends into
// SQLite SQL for Mono.Data.Sqlite. Only the Jet constructs found in the code are translated.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class CJetSql
	{
		#region Tokens

		internal enum CTokenKind { Space, Text, Date, Word, Number, Parameter, Symbol, Raw }

		internal class CToken
		{
			public CTokenKind Kind;
			public string Text;
			public string Before = "";
			public string After = "";

			public CToken(CTokenKind Kind, string Text)
			{
				this.Kind = Kind;
				this.Text = Text;
			}

			public bool Is(string Value)
			{
				return (Kind == CTokenKind.Word || Kind == CTokenKind.Symbol) && String.Equals(Text, Value, StringComparison.OrdinalIgnoreCase);
			}
		}

		internal static List<CToken> Tokenize(string Sql)
		{
			List<CToken> Tokens = new List<CToken>();
			int i = 0;

			while (i < Sql.Length)
			{
				char c = Sql[i];
				int Start = i;

				if (Char.IsWhiteSpace(c))
				{
					while (i < Sql.Length && Char.IsWhiteSpace(Sql[i])) i++;
					Tokens.Add(new CToken(CTokenKind.Space, Sql.Substring(Start, i - Start)));
				}
				else if (c == '\'')
				{
					// '' inside a literal is an escaped quote.
					i++;
					while (i < Sql.Length && (Sql[i] != '\'' || (i + 1 < Sql.Length && Sql[i + 1] == '\'')))
					{
						i += Sql[i] == '\'' ? 2 : 1;
					}
					i = Math.Min(i + 1, Sql.Length);
					Tokens.Add(new CToken(CTokenKind.Text, Sql.Substring(Start, i - Start)));
				}
				else if (c == '#' || c == '[' || c == '"')
				{
					char End = c == '[' ? ']' : c;
					i = Sql.IndexOf(End, i + 1);
					i = i == -1 ? Sql.Length : i + 1;
					Tokens.Add(new CToken(c == '#' ? CTokenKind.Date : CTokenKind.Word, Sql.Substring(Start, i - Start)));
				}
				else if (Char.IsDigit(c) || (c == '.' && i + 1 < Sql.Length && Char.IsDigit(Sql[i + 1]) && (Tokens.Count == 0 || Tokens[Tokens.Count - 1].Kind != CTokenKind.Word)))
				{
					while (i < Sql.Length && (Char.IsDigit(Sql[i]) || Sql[i] == '.')) i++;
					Tokens.Add(new CToken(CTokenKind.Number, Sql.Substring(Start, i - Start)));
				}
				else if (Char.IsLetter(c) || c == '_' || c == '@')
				{
					i++;
					while (i < Sql.Length && (Char.IsLetterOrDigit(Sql[i]) || Sql[i] == '_' || Sql[i] == '@')) i++;
					string Word = Sql.Substring(Start, i - Start);
					// @name is a parameter; @@IDENTITY is the identity function.
					Tokens.Add(new CToken(c == '@' && !Word.StartsWith("@@") ? CTokenKind.Parameter : CTokenKind.Word, Word));
				}
				else if (c == '?')
				{
					i++;
					Tokens.Add(new CToken(CTokenKind.Parameter, "?"));
				}
				else
				{
					i++;
					if (i < Sql.Length && ((c == '<' && (Sql[i] == '>' || Sql[i] == '=')) || (c == '>' && Sql[i] == '=') || (c == '|' && Sql[i] == '|')))
					{
						i++;
					}
					Tokens.Add(new CToken(CTokenKind.Symbol, Sql.Substring(Start, i - Start)));
				}
			}

			return Tokens;
		}

		internal static int Next(List<CToken> Tokens, int Index)
		{
			for (int i = Index + 1; i < Tokens.Count; i++)
			{
				if (Tokens[i].Kind != CTokenKind.Space) return i;
			}
			return -1;
		}

		internal static int Previous(List<CToken> Tokens, int Index)
		{
			for (int i = Index - 1; i >= 0; i--)
			{
				if (Tokens[i].Kind != CTokenKind.Space) return i;
			}
			return -1;
		}

		internal static bool IsAt(List<CToken> Tokens, int Index, string Value)
		{
			return Index >= 0 && Index < Tokens.Count && Tokens[Index].Is(Value);
		}

		private static void Replace(List<CToken> Tokens, int From, int To, string Text)
		{
			for (int i = From; i <= To; i++)
			{
				Tokens[i].Kind = CTokenKind.Raw;
				Tokens[i].Text = i == From ? Text : "";
			}
		}

		internal static int[] MatchParentheses(List<CToken> Tokens)
		{
			int[] Match = new int[Tokens.Count];
			Stack<int> Open = new Stack<int>();

			for (int i = 0; i < Tokens.Count; i++)
			{
				Match[i] = -1;
				if (Tokens[i].Is("("))
				{
					Open.Push(i);
				}
				else if (Tokens[i].Is(")") && Open.Count > 0)
				{
					int o = Open.Pop();
					Match[o] = i;
					Match[i] = o;
				}
			}

			return Match;
		}

		#endregion

		#region Translate

		/// <summary>
		/// Translates one Jet statement. Parameters receives, for each SQLite parameter @pN in the
		/// result, the position of the OLE DB parameter it takes: OLE DB binds "?" and "@name" by
		/// position, and a name used twice is the same parameter.
		/// </summary>
		public static string Translate(string Sql, List<int> Parameters, SqliteConnection Connection)
		{
			Sql = SubstituteSelectAliases(Sql);
			List<CToken> Tokens = Tokenize(Sql);
			int[] Match = MatchParentheses(Tokens);
			Dictionary<string, int> Names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

			TranslateDelete(Tokens);
			TranslateBooleanComparisons(Tokens, Connection);

			for (int i = 0; i < Tokens.Count; i++)
			{
				CToken Token = Tokens[i];

				switch (Token.Kind)
				{
					case CTokenKind.Date:
						Token.Text = GetDateLiteral(Token.Text);
						break;

					case CTokenKind.Parameter:
						int Position;
						if (Token.Text == "?" || !Names.TryGetValue(Token.Text, out Position))
						{
							Position = Parameters.Count;
							Parameters.Add(Position);
							if (Token.Text != "?") Names[Token.Text] = Position;
						}
						Token.Text = "@p" + Position;
						break;

					case CTokenKind.Word:
						TranslateWord(Tokens, Match, i);
						break;

					case CTokenKind.Symbol:
						TranslateSymbol(Tokens, Match, i);
						break;
				}
			}

			StringBuilder Result = new StringBuilder(Sql.Length + 16);
			foreach (CToken Token in Tokens)
			{
				Result.Append(Token.Before).Append(Token.Text).Append(Token.After);
			}

			return Result.ToString();
		}

		/// <summary>
		/// Jet lets a SELECT item use the alias of an item before it (IIF(DepotAmount_ IS NULL, 0,
		/// DepotAmount_) after "(SELECT ...) AS DepotAmount_"); SQLite does not, so such a use is
		/// replaced by the aliased expression.
		/// </summary>
		private static string SubstituteSelectAliases(string Sql)
		{
			List<CToken> Tokens = Tokenize(Sql);
			bool Changed = false;

			for (int s = 0; s < Tokens.Count; s++)
			{
				if (!Tokens[s].Is("SELECT")) continue;

				Dictionary<string, string> Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				int ItemStart = s + 1;

				for (int i = s + 1, Depth = 0; i < Tokens.Count && Depth >= 0 && !(Depth == 0 && Tokens[i].Is("FROM")); i++)
				{
					if (Tokens[i].Is("(")) Depth++;
					else if (Tokens[i].Is(")")) Depth--;
					else if (Tokens[i].Kind == CTokenKind.Word && Aliases.ContainsKey(Tokens[i].Text) && !IsAt(Tokens, Previous(Tokens, i), ".") && !IsAt(Tokens, Previous(Tokens, i), "AS"))
					{
						Tokens[i].Text = "(" + Aliases[Tokens[i].Text] + ")";
						Changed = true;
					}
					else if (Depth == 0 && Tokens[i].Is("AS") && Next(Tokens, i) != -1 && Tokens[Next(Tokens, i)].Kind == CTokenKind.Word)
					{
						StringBuilder Expression = new StringBuilder();
						for (int e = ItemStart; e < i; e++)
						{
							Expression.Append(Tokens[e].Text);
						}
						Aliases[Tokens[Next(Tokens, i)].Text] = Expression.ToString().Trim();
					}
					else if (Depth == 0 && Tokens[i].Is(",")) ItemStart = i + 1;
				}
			}

			if (!Changed) return Sql;

			StringBuilder Result = new StringBuilder(Sql.Length * 2);
			foreach (CToken Token in Tokens)
			{
				Result.Append(Token.Text);
			}
			return Result.ToString();
		}

		/// <summary>
		/// DELETE * FROM T drops the star. DELETE T.* FROM T LEFT OUTER JOIN ... WHERE ... (Jet's
		/// delete through a join) deletes the rows of T that the joined SELECT finds.
		/// </summary>
		private static void TranslateDelete(List<CToken> Tokens)
		{
			int i = Next(Tokens, -1);

			if (!IsAt(Tokens, i, "DELETE")) return;

			int n = Next(Tokens, i);

			if (IsAt(Tokens, n, "*") && IsAt(Tokens, Next(Tokens, n), "FROM"))
			{
				Replace(Tokens, n, n, "");
			}
			else if (n != -1 && Tokens[n].Kind == CTokenKind.Word && IsAt(Tokens, Next(Tokens, n), "."))
			{
				int Star = Next(Tokens, Next(Tokens, n));
				int From = Next(Tokens, Star);

				if (IsAt(Tokens, Star, "*") && IsAt(Tokens, From, "FROM"))
				{
					string Table = Tokens[n].Text;
					Replace(Tokens, n, Star, "");
					Replace(Tokens, From, From, "FROM " + Table + " WHERE rowid IN (SELECT " + Table + ".rowid FROM");
					Tokens[Tokens.Count - 1].After += ")";
				}
			}
		}

		/// <summary>
		/// Jet stores a Yes/No true as -1 and the code compares with it (CDataProcesses.GetSqlValue:
		/// "StockCards.Active = -1"); here true is stored as 1. A Yes/No (BIT) column compared
		/// = -1 or <> -1 is compared with 0 the other way round, which holds for both. The SET part
		/// of an UPDATE assigns, it does not compare.
		/// </summary>
		private static void TranslateBooleanComparisons(List<CToken> Tokens, SqliteConnection Connection)
		{
			bool Assigning = IsAt(Tokens, Next(Tokens, -1), "UPDATE");

			for (int i = 0; i < Tokens.Count; i++)
			{
				if (Tokens[i].Is("WHERE")) Assigning = false;
				if (Assigning) continue;

				int Column = Previous(Tokens, i), Minus = Next(Tokens, i), One = Next(Tokens, Minus);

				if (!(Tokens[i].Is("=") || Tokens[i].Is("<>")) || !IsAt(Tokens, Minus, "-") || One == -1 || Tokens[One].Kind != CTokenKind.Number || Tokens[One].Text != "1" ||
					Column == -1 || Tokens[Column].Kind != CTokenKind.Word) continue;

				int Dot = Previous(Tokens, Column);
				string Table = IsAt(Tokens, Dot, ".") && Previous(Tokens, Dot) != -1 ? Tokens[Previous(Tokens, Dot)].Text.Trim('[', ']') : null;

				if (IsBooleanColumn(Connection, Table, Tokens[Column].Text.Trim('[', ']')) ?? (Table != null && IsBooleanColumn(Connection, null, Tokens[Column].Text.Trim('[', ']')) == true))
				{
					Tokens[i].Text = Tokens[i].Is("=") ? "<>" : "=";
					Replace(Tokens, Minus, One, "0");
				}
			}
		}

		/// <summary>True when every column of that name (in Table, or in any table) is declared BIT; null when there is none.</summary>
		private static bool? IsBooleanColumn(SqliteConnection Connection, string Table, string Column)
		{
			if (Connection == null || Connection.State != ConnectionState.Open) return null;

			using (SqliteCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = "SELECT p.type FROM sqlite_master AS m, pragma_table_info(m.name) AS p WHERE m.type = 'table' AND lower(p.name) = lower(@Column)" +
					(Table == null ? "" : " AND lower(m.name) = lower(@Table)");
				Command.Parameters.AddWithValue("@Column", Column);
				if (Table != null) Command.Parameters.AddWithValue("@Table", Table);

				bool? Result = null;
				using (SqliteDataReader Reader = Command.ExecuteReader())
				{
					while (Reader.Read())
					{
						Result = (Result ?? true) && String.Equals(Convert.ToString(Reader[0]), "BIT", StringComparison.OrdinalIgnoreCase);
					}
				}
				return Result;
			}
		}

		private static void TranslateWord(List<CToken> Tokens, int[] Match, int i)
		{
			CToken Token = Tokens[i];
			int p = Previous(Tokens, i);
			int n = Next(Tokens, i);
			bool Call = IsAt(Tokens, n, "(");
			bool Qualified = IsAt(Tokens, p, ".");

			if (Token.Is("True") && !Qualified && !Call)
			{
				Token.Text = "1";
			}
			else if (Token.Is("False") && !Qualified && !Call)
			{
				Token.Text = "0";
			}
			else if (Token.Is("@@IDENTITY"))
			{
				Token.Text = "last_insert_rowid()";
			}
			else if (Token.Is("Default") && Qualified)
			{
				// A column named Default is a keyword in SQLite.
				Token.Text = "[" + Token.Text + "]";
			}
			else if (Token.Is("MID") && Call)
			{
				Token.Text = "substr";
			}
			else if (Token.Is("VAL") && Call && Match[n] != -1)
			{
				// Val reads the leading number of a text, as CAST does.
				Token.Text = "CAST";
				Tokens[Match[n]].Before += " AS REAL";
			}
			else if (Token.Is("CDate") && Call && Match[n] != -1)
			{
				TranslateCDate(Tokens, Match, i, n);
			}
			else if (Token.Is("LIKE"))
			{
				// Jet's * and ? wildcards in a LIKE pattern.
				if (n != -1 && Tokens[n].Kind == CTokenKind.Text)
				{
					Tokens[n].Text = Tokens[n].Text.Replace('*', '%').Replace('?', '_');
				}
			}
			else if (Token.Is("SELECT"))
			{
				TranslateTop(Tokens, Match, i);
			}
		}

		/// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that SELECT.</summary>
		private static void TranslateTop(List<CToken> Tokens, int[] Match, int Select)
		{
			int n = Next(Tokens, Select);

			if (IsAt(Tokens, n, "DISTINCT")) n = Next(Tokens, n);

			int Count = Next(Tokens, n);

			if (!IsAt(Tokens, n, "TOP") || Count == -1 || Tokens[Count].Kind != CTokenKind.Number) return;

			string Limit = " LIMIT " + Tokens[Count].Text;
			Replace(Tokens, n, Count, "");

			for (int i = Count + 1; i < Tokens.Count; i++)
			{
				if (Tokens[i].Is("("))
				{
					if (Match[i] == -1) break;
					i = Match[i];
				}
				else if (Tokens[i].Is(")"))
				{
					Tokens[i].Before = Limit + Tokens[i].Before;
					return;
				}
			}

			Tokens[Tokens.Count - 1].After += Limit;
		}

		/// <summary>CDate(Int(Date) + Days): the day of Date moved on by Days.</summary>
		private static void TranslateCDate(List<CToken> Tokens, int[] Match, int i, int Open)
		{
			int Int = Next(Tokens, Open);
			int IntOpen = Next(Tokens, Int);

			if (!IsAt(Tokens, Int, "Int") || !IsAt(Tokens, IntOpen, "(") || Match[IntOpen] == -1) return;

			int Plus = Next(Tokens, Match[IntOpen]);

			if (!IsAt(Tokens, Plus, "+")) return;

			Tokens[i].Text = "datetime";
			Replace(Tokens, Int, IntOpen, "");
			Replace(Tokens, Match[IntOpen], Plus, ", 'start of day', (");
			Tokens[Match[Open]].Before += ") || ' days'";
		}

		private static void TranslateSymbol(List<CToken> Tokens, int[] Match, int i)
		{
			CToken Token = Tokens[i];

			if (Token.Text == "&")
			{
				Token.Text = "||";
			}
			else if (Token.Text == "/")
			{
				// Jet divides as floating point, SQLite divides integers as integers.
				Token.Text = "* 1.0 /";
			}
			else if (Token.Text == "+")
			{
				int p = Previous(Tokens, i);
				int n = Next(Tokens, i);

				if (IsText(Tokens, Match, p, true) || IsText(Tokens, Match, n, false))
				{
					Token.Text = "||";
				}
				else if (p != -1 && n != -1 && Tokens[p].Kind == CTokenKind.Word && Tokens[n].Kind == CTokenKind.Number &&
					IsComparison(Tokens, Next(Tokens, n)) && Next(Tokens, Next(Tokens, n)) != -1 && Tokens[Next(Tokens, Next(Tokens, n))].Kind == CTokenKind.Date)
				{
					// Date + Days compared with a date literal.
					int Start = p;
					while (IsAt(Tokens, Previous(Tokens, Start), ".") && Previous(Tokens, Previous(Tokens, Start)) != -1)
					{
						Start = Previous(Tokens, Previous(Tokens, Start));
					}
					Tokens[Start].Before += "datetime(";
					Replace(Tokens, i, n, ", '+" + Tokens[n].Text + " days')");
				}
			}
		}

		private static bool IsComparison(List<CToken> Tokens, int i)
		{
			return i != -1 && Tokens[i].Kind == CTokenKind.Symbol && (Tokens[i].Text == "<" || Tokens[i].Text == "<=" || Tokens[i].Text == ">" || Tokens[i].Text == ">=" || Tokens[i].Text == "=" || Tokens[i].Text == "<>");
		}

		/// <summary>
		/// A text operand of +: a text literal, or IIF(...) whose true part is a text literal. Left
		/// is true for the operand before the +, which ends with the IIF's closing parenthesis.
		/// </summary>
		private static bool IsText(List<CToken> Tokens, int[] Match, int i, bool Left)
		{
			if (i == -1) return false;
			if (Tokens[i].Kind == CTokenKind.Text) return true;

			int Open = Left ? (Tokens[i].Is(")") ? Match[i] : -1) : (Tokens[i].Is("IIF") ? Next(Tokens, i) : -1);

			if (Open == -1 || !IsAt(Tokens, Open, "(") || Match[Open] == -1) return false;
			if (Left && !IsAt(Tokens, Previous(Tokens, Open), "IIF")) return false;

			for (int j = Open + 1; j < Match[Open]; j++)
			{
				if (Tokens[j].Is("(") && Match[j] != -1)
				{
					j = Match[j];
				}
				else if (Tokens[j].Is(","))
				{
					int Part = Next(Tokens, j);
					return Part != -1 && Tokens[Part].Kind == CTokenKind.Text;
				}
			}

			return false;
		}

		#endregion

		#region Dates

		private static readonly string[] DateFormats =
		{
			"yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-dd H:mm:ss",
			"MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy HH:mm", "MM/dd/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M/d/yyyy",
			"HH:mm:ss", "HH:mm"
		};

		/// <summary>
		/// #date# becomes the text that Mono.Data.Sqlite stores for a DateTime
		/// ('yyyy-MM-dd HH:mm:ss'), so that stored dates compare with it.
		/// </summary>
		private static string GetDateLiteral(string Literal)
		{
			DateTime Value;
			string Text = Literal.Trim('#').Trim();

			if (!DateTime.TryParseExact(Text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out Value))
			{
				return Literal;
			}

			if (Value.Year == 1 && Value.Month == 1 && Value.Day == 1)
			{
				// A time alone is a time on Jet's day zero.
				Value = new DateTime(1899, 12, 30).Add(Value.TimeOfDay);
			}

			return "'" + Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
		}

		#endregion
	}
}
