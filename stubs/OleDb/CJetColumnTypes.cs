// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0): Jet knows the type of a computed column
// (IIF, SUM, a subquery, Price - Discount ...) from the columns in it; SQLite does not. This works it out from the
// translated SELECT and the declared types of the tables' columns.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using CToken = System.Data.OleDb.CJetSql.CToken;
using CTokenKind = System.Data.OleDb.CJetSql.CTokenKind;

namespace System.Data.OleDb
{
	internal class CJetColumnTypes
	{
		#region Fields

		private readonly SqliteConnection Connection;
		private readonly List<CToken> Tokens;
		private readonly int[] Match;
		private readonly Dictionary<string, Dictionary<string, string>> TableColumns = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The type of each computed column of the outer SELECT, by column name; null where unknown.</summary>
		public readonly Dictionary<string, Type> Types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

		#endregion

		public CJetColumnTypes(string Sql, SqliteConnection Connection)
		{
			this.Connection = Connection;
			Tokens = CJetSql.Tokenize(Sql);
			Match = CJetSql.MatchParentheses(Tokens);

			int Select = CJetSql.Next(Tokens, -1);

			if (!CJetSql.IsAt(Tokens, Select, "SELECT")) return;

			List<KeyValuePair<string, string>> Scope;
			foreach (int[] Item in GetSelectItems(Select, out Scope))
			{
				int Last = Previous(Item[1] + 1, Item[0]);
				int As = Previous(Last, Item[0]);
				string Name;
				Type type;

				if (As != -1 && Tokens[As].Is("AS"))
				{
					Name = Tokens[Last].Text.Trim('[', ']');
					type = GetType(Item[0], As - 1, Scope);
				}
				else
				{
					Name = GetText(Item[0], Item[1]);
					type = GetType(Item[0], Item[1], Scope);
				}

				if (!Types.ContainsKey(Name)) Types[Name] = type;
			}
		}

		#region Select

		/// <summary>The items of the select list (first and last token) and the tables of its FROM, alias first.</summary>
		private List<int[]> GetSelectItems(int Select, out List<KeyValuePair<string, string>> Scope)
		{
			List<int[]> Items = new List<int[]>();
			Scope = new List<KeyValuePair<string, string>>();
			int Start = CJetSql.Next(Tokens, Select);

			if (CJetSql.IsAt(Tokens, Start, "DISTINCT")) Start = CJetSql.Next(Tokens, Start);

			int i = Start;
			for (; i != -1 && i < Tokens.Count; i++)
			{
				if (Tokens[i].Is("(") && Match[i] != -1)
				{
					i = Match[i];
				}
				else if (Tokens[i].Is(",") || Tokens[i].Is("FROM") || Tokens[i].Is(")"))
				{
					Items.Add(new int[] { Start, i - 1 });
					Start = i + 1;
					if (!Tokens[i].Is(",")) break;
				}
			}

			if (i >= Tokens.Count)
			{
				Items.Add(new int[] { Start, Tokens.Count - 1 });
			}
			else if (i != -1 && Tokens[i].Is("FROM"))
			{
				AddTables(i, Scope);
			}

			return Items;
		}

		private static readonly string[] JoinWords = { "FROM", "JOIN", "(", "," };
		private static readonly string[] EndWords = { "WHERE", "GROUP", "ORDER", "HAVING", "LIMIT", "UNION" };

		private void AddTables(int From, List<KeyValuePair<string, string>> Scope)
		{
			int Depth = 0;

			for (int i = From; i < Tokens.Count; i++)
			{
				if (Tokens[i].Is("(") && CJetSql.IsAt(Tokens, CJetSql.Next(Tokens, i), "SELECT") && Match[i] != -1)
				{
					i = Match[i];
					continue;
				}

				if (Tokens[i].Is("(")) Depth++;
				if (Tokens[i].Is(")") && Depth-- == 0) return;
				if (Depth == 0 && Array.Exists(EndWords, Word => Tokens[i].Is(Word))) return;

				int Table = CJetSql.Next(Tokens, i);

				if (Array.Exists(JoinWords, Word => Tokens[i].Is(Word)) && Table != -1 && Tokens[Table].Kind == CTokenKind.Word && !Tokens[Table].Is("SELECT"))
				{
					int Alias = CJetSql.Next(Tokens, Table);
					if (CJetSql.IsAt(Tokens, Alias, "AS")) Alias = CJetSql.Next(Tokens, Alias);
					string TableName = Tokens[Table].Text.Trim('[', ']');
					string AliasName = Alias != -1 && Tokens[Alias].Kind == CTokenKind.Word && !IsKeyword(Tokens[Alias]) ? Tokens[Alias].Text.Trim('[', ']') : TableName;
					Scope.Insert(0, new KeyValuePair<string, string>(AliasName, TableName));
				}
			}
		}

		private static bool IsKeyword(CToken Token)
		{
			foreach (string Word in new string[] { "LEFT", "RIGHT", "INNER", "OUTER", "JOIN", "ON", "WHERE", "GROUP", "ORDER", "HAVING", "LIMIT", "UNION", "CROSS" })
			{
				if (Token.Is(Word)) return true;
			}
			return false;
		}

		#endregion

		#region Expressions

		private static readonly Type[] Widths = { typeof(double), typeof(decimal), typeof(float), typeof(int), typeof(short), typeof(byte) };

		/// <summary>The type of the expression from First to Last; null where it cannot be told.</summary>
		private Type GetType(int First, int Last, List<KeyValuePair<string, string>> Scope)
		{
			First = First < Tokens.Count && Tokens[First].Kind == CTokenKind.Space ? CJetSql.Next(Tokens, First) : First;
			Last = Last >= 0 && Tokens[Last].Kind == CTokenKind.Space ? Previous(Last, First) : Last;

			if (First == -1 || Last == -1 || First > Last) return null;

			// Operators outside parentheses: || is text, arithmetic takes the widest operand.
			List<int> Operands = new List<int> { First };
			for (int i = First; i <= Last; i++)
			{
				if (Tokens[i].Is("(") && Match[i] != -1 && Match[i] <= Last)
				{
					i = Match[i];
				}
				else if (Tokens[i].Is("||"))
				{
					return typeof(string);
				}
				else if (i > First && (Tokens[i].Is("+") || Tokens[i].Is("-") || Tokens[i].Is("*") || Tokens[i].Is("/")))
				{
					Operands.Add(i + 1);
				}
			}

			if (Operands.Count > 1)
			{
				Operands.Add(Last + 2);
				Type Result = null;
				for (int i = 0; i < Operands.Count - 1; i++)
				{
					Type Operand = GetType(Operands[i], Operands[i + 1] - 2, Scope);
					if (Operand == typeof(DateTime)) return Operand;
					if (Operand != null && (Result == null || Array.IndexOf(Widths, Operand) < Array.IndexOf(Widths, Result))) Result = Operand;
				}
				return Result;
			}

			CToken Token = Tokens[First];

			if (Token.Is("(") && Match[First] == Last)
			{
				int Inner = CJetSql.Next(Tokens, First);

				if (CJetSql.IsAt(Tokens, Inner, "SELECT"))
				{
					List<KeyValuePair<string, string>> SubScope;
					List<int[]> Items = GetSelectItems(Inner, out SubScope);
					SubScope.AddRange(Scope);
					return Items.Count == 0 ? null : GetType(Items[0][0], Items[0][1], SubScope);
				}

				return GetType(First + 1, Last - 1, Scope);
			}

			if (Token.Is("-")) return GetType(First + 1, Last, Scope);
			if (Token.Kind == CTokenKind.Text) return typeof(string);
			if (Token.Kind == CTokenKind.Number) return Token.Text.Contains(".") ? typeof(double) : typeof(int);
			// A NULL literal, and any word that is neither a function call nor a column of the
			// FROM tables, leaves the type null here, whereas Jet gives every column of a result a
			// data type.
			if (Token.Kind != CTokenKind.Word || Token.Is("NULL")) return null;

			int Open = CJetSql.Next(Tokens, First);

			if (CJetSql.IsAt(Tokens, Open, "(") && Match[Open] != -1)
			{
				return GetFunctionType(Token.Text.ToLowerInvariant(), Open, Scope);
			}

			// A column: Table.Column or Column.
			if (CJetSql.IsAt(Tokens, Open, "."))
			{
				int Column = CJetSql.Next(Tokens, Open);
				return Column == -1 ? null : GetColumnType(Token.Text, Tokens[Column].Text, Scope);
			}

			return GetColumnType(null, Token.Text, Scope);
		}

		private Type GetFunctionType(string Name, int Open, List<KeyValuePair<string, string>> Scope)
		{
			List<int[]> Arguments = new List<int[]>();
			int Start = Open + 1;

			for (int i = Open + 1; i <= Match[Open]; i++)
			{
				if (Tokens[i].Is("(") && Match[i] != -1)
				{
					i = Match[i];
				}
				else if (Tokens[i].Is(",") || i == Match[Open])
				{
					Arguments.Add(new int[] { Start, i - 1 });
					Start = i + 1;
				}
			}

			switch (Name)
			{
				case "iif":
					if (Arguments.Count < 3) return null;
					// IIF(X IS NULL, '', X): a literal part takes the type of the other part.
					Type True = GetType(Arguments[1][0], Arguments[1][1], Scope);
					Type False = GetType(Arguments[2][0], Arguments[2][1], Scope);
					return IsLiteral(Arguments[1][0]) && False != null ? False : True ?? False;
				case "sum": case "max": case "min": case "abs": case "round":
					Type Argument = Arguments.Count == 0 ? null : GetType(Arguments[0][0], Arguments[0][1], Scope);
					return Name == "sum" && (Argument == typeof(short) || Argument == typeof(byte) || Argument == typeof(bool)) ? typeof(int) : Argument;
				case "avg":
					return Arguments.Count > 0 && GetType(Arguments[0][0], Arguments[0][1], Scope) == typeof(decimal) ? typeof(decimal) : typeof(double);
				case "count": case "last_insert_rowid":
					return typeof(int);
				case "datetime": case "date":
					return typeof(DateTime);
				case "substr":
					return typeof(string);
				case "cast":
					return CJetSql.IsAt(Tokens, Previous(Match[Open], Open), "REAL") ? typeof(double) : null;
				case "exists":
					return typeof(bool);
				default:
					return null;
			}
		}

		private bool IsLiteral(int Index)
		{
			CToken Token = Tokens[Tokens[Index].Kind == CTokenKind.Space ? CJetSql.Next(Tokens, Index) : Index];
			return Token.Kind == CTokenKind.Text || Token.Kind == CTokenKind.Number || Token.Is("NULL");
		}

		#endregion

		#region Columns

		private Type GetColumnType(string Alias, string Column, List<KeyValuePair<string, string>> Scope)
		{
			Column = Column.Trim('[', ']');

			foreach (KeyValuePair<string, string> Table in Scope)
			{
				if (Alias == null || String.Equals(Alias.Trim('[', ']'), Table.Key, StringComparison.OrdinalIgnoreCase))
				{
					string Declared;
					if (GetColumns(Table.Value).TryGetValue(Column, out Declared)) return CJetTypes.GetType(Declared);
				}
			}

			return null;
		}

		/// <summary>The declared types of a table's columns, by column name.</summary>
		private Dictionary<string, string> GetColumns(string Table)
		{
			Dictionary<string, string> Columns;

			if (!TableColumns.TryGetValue(Table, out Columns))
			{
				Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

				using (SqliteCommand Command = Connection.CreateCommand())
				{
					Command.CommandText = "PRAGMA table_info([" + Table.Replace("]", "]]") + "])";
					using (SqliteDataReader Reader = Command.ExecuteReader())
					{
						while (Reader.Read())
						{
							Columns[Convert.ToString(Reader["name"])] = Convert.ToString(Reader["type"]);
						}
					}
				}

				TableColumns[Table] = Columns;
			}

			return Columns;
		}

		#endregion

		#region Tokens

		private int Previous(int Index, int First)
		{
			int i = CJetSql.Previous(Tokens, Index);
			return i < First ? -1 : i;
		}

		private string GetText(int First, int Last)
		{
			System.Text.StringBuilder Text = new System.Text.StringBuilder();
			for (int i = First; i <= Last; i++) Text.Append(Tokens[i].Text);
			return Text.ToString().Trim();
		}

		#endregion
	}
}
