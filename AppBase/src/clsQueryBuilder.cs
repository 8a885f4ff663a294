using System;
using System.Collections;
namespace AppBase
{
	/// <summary>
	/// Builds SQL statements from query parts.
	/// </summary>
	public class clsQueryBuilder
	{
		/// <summary>
		/// The separator used between every clause and list entry of the generated SQL.
		/// </summary>
		public const string crLf = "\r\n";
		public clsQueryBuilder()
		{
			
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom)
		{
			return BuildSqlStatement(toBuildFrom,new ArrayList(),"","");
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <param name="ConditionToAdd">the contidion to add to the end of the query</param>
		/// <param name="TableToReplace">the table that the condition replaces</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom, string ConditionToAdd, string TableToReplace)
		{
			return BuildSqlStatement(toBuildFrom, new ArrayList(),ConditionToAdd,TableToReplace);
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <param name="OrderByColumns">an arraylist of clsGeneralBase.OrderByTypes that this table should order by</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom, ArrayList OrderByColumns)
		{
			return BuildSqlStatement(toBuildFrom,OrderByColumns,"","");
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <param name="OrderByColumns">an arraylist of clsGeneralBase.OrderByTypes that this table should order by</param>
		/// <param name="thisWhereSqlQuery">the contidion to add to the end of the query</param>
		/// <param name="thisFirstTable">the table that the condition replaces</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom, ArrayList OrderByColumns, string thisWhereSqlQuery, string thisFirstTable)
		{
			// Wraps the single condition and table pair in a one-element array, so all overloads
			// share one code path.
			ConditionWithTable[] withTable = new ConditionWithTable[1];
			withTable[0].condition=thisWhereSqlQuery;
			withTable[0].table=thisFirstTable;
			return BuildSqlStatement(toBuildFrom,OrderByColumns,withTable);
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <param name="OrderByColumns">an arraylist of clsGeneralBase.OrderByTypes that this table should order by</param>
		/// <param name="Conditions">an array of condition,table pairs that extend the conditions and joins in the query</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom, System.Collections.ArrayList OrderByColumns, ConditionWithTable[] Conditions)
		{
			return BuildSqlStatement(0,toBuildFrom,OrderByColumns,Conditions);
		}
		/// <summary>
		/// Builds basic SQL statements.
		/// </summary>
		/// <param name="MaxRecords">the maximum number of records to retrieve.  No limit if less than 1.</param>
		/// <param name="toBuildFrom">an array of information that describes where parts of the SQL statement can come from</param>
		/// <param name="OrderByColumns">an arraylist of clsGeneralBase.OrderByTypes that this table should order by</param>
		/// <param name="Conditions">an array of condition,table pairs that extend the conditions and joins in the query</param>
		/// <returns>the SQL statement</returns>
		public string BuildSqlStatement(int MaxRecords, clsQueryPart[] toBuildFrom, System.Collections.ArrayList OrderByColumns, ConditionWithTable[] Conditions)
		{
			// Each clause starts as its bare keyword. At the end, comparing against that keyword
			// shows whether anything was added to it.
			string Select="Select\r\n";
			string From="From\r\n";
			string Where="Where\r\n";
			string GroupBy="Group By\r\n";
			// TOP is emitted only for a positive MaxRecords, so zero or a negative value means no
			// limit.
			if (MaxRecords > 0) 
				Select="Select TOP "+ MaxRecords.ToString() + crLf;
			int high=toBuildFrom.GetUpperBound(0)+1;
			for(int i=0;i<high;i++)
			{
				foreach(object o in toBuildFrom[i].SelectColumns)
				{
					if (o.ToString()!="")
					{
						Select+=o.ToString()+",\r\n";
					}
				}
				// A left-joined part turns the trailing comma separator after the previous table
				// into a Left Outer Join. Its own tables then follow as the joined side.
				if (toBuildFrom[i].LeftJoinOnPrevious)
				{
					int cnt=From.Length;
					if (cnt>",\r\n".Length)
					{
						From=From.Substring(0,From.Length-",\r\n".Length)+crLf;
						From+="Left Outer Join\r\n";
					}
				}	
				foreach(object o in toBuildFrom[i].FromTables)
				{
					string curOutput=o.ToString();
					if (curOutput!="")
					{
						int len=curOutput.Length;
						int count=0;
						if (Conditions!=null)
						{
							count=Conditions.GetUpperBound(0)+1;
						}
						// Every condition pair is tried against this table in order, so a later
						// pair can act on text already rewritten by an earlier one.
						for(int j=0;j<count;j++)
						{
							int tableLen=Conditions[j].table.Length;
							string tableName=Conditions[j].table.ToLower();
							int tableStarts=curOutput.ToLower().StartsWith(tableName+" ")?0:-1;
							// A pair matches when the entry is exactly the table name, ignoring
							// case, or when the name is followed by a space, as with an alias. For
							// example, pair table "orders" matches both "Orders" and "Orders o".
							if ((len==tableLen)&&(curOutput.ToLower()==tableName)||(len>tableLen)&&(tableStarts>-1))
							{
								// When the name is followed by a space, the whole entry is
								// lowercased before the condition is substituted. Otherwise the
								// condition simply takes the place of the leading name.
								if (tableStarts>-1)
									curOutput=curOutput.ToLower().Replace(tableName+" ",Conditions[j].condition+" ");
								else
									curOutput=Conditions[j].condition+curOutput.Substring(tableLen,len-tableLen);
								len=curOutput.Length;
							}
						}
						From=From+curOutput+",\r\n";
					}	
				}
				if (toBuildFrom[i].LeftJoinOnPrevious)
				{
					// A left-joined part's join strings are joined with And to form the ON clause.
					// The trailing And is then cut off.
					if (From.EndsWith(",\r\n"))
						From=From.Substring(0,From.Length-",\r\n".Length)+crLf;
					From+="on \r\n";
					foreach(object o in toBuildFrom[i].Joins)
					{
						if (o.ToString()!="")
							From=From+o.ToString()+"\r\n\tAnd ";
					}
					From=From.Substring(0,From.Length-"\r\n\tAnd".Length)+",\r\n";
				}
				else
				{
					// A part that is not left joined contributes its join strings to WHERE as
					// ordinary conditions.
					foreach(object o in toBuildFrom[i].Joins)
					{
						if (o.ToString()!="")
							Where=Where+o.ToString()+"\r\n\tAnd ";
					}
				}
				foreach(object o in toBuildFrom[i].WhereConditions)
				{
					if (o.ToString()!="")
						Where=Where+o.ToString()+"\r\n\tAnd ";
				}
				foreach(object o in toBuildFrom[i].GroupBys)
				{
					if (o.ToString()!="")
						GroupBy=GroupBy+o.ToString()+",\r\n";
				}
			}
			// With no selected column or no table, no valid statement can be built, so an empty
			// string is returned.
			if (Select=="Select\r\n"|| From=="From\r\n")
				return "";
			Select=Select.Substring(0,Select.Length-",\r\n".Length)+crLf;
			// The FROM clause may end with either a comma or an ON clause And, depending on
			// whether the last part was left joined, so both endings are trimmed.
			if (From.EndsWith(",\r\n"))
				From=From.Substring(0,From.Length-",\r\n".Length)+crLf;
			if (From.EndsWith("\r\n\tAnd "))
				From=From.Substring(0,From.Length-"\r\n\tAnd ".Length)+crLf;
			if (Where=="Where\r\n")
				Where="";
			else
				Where=Where.Substring(0,Where.Length-"\r\n\tAnd".Length)+crLf;
			if (GroupBy=="Group By\r\n")
				GroupBy="";
			else
				GroupBy=GroupBy.Substring(0,GroupBy.Length-",\r\n".Length)+crLf;
			// With no ordering requested, the statement is returned without an Order By clause.
			if (OrderByColumns.Count==0)
				return Select+From+Where+GroupBy;
			string OrderBy="Order By\r\n";
			foreach(object o in OrderByColumns)
			{
				clsGeneralBase.OrderByType ordByColumn=(clsGeneralBase.OrderByType)o;
				string curOutput=ordByColumn.ColumnName.ToLower().Trim();
				if (curOutput!="")
				{
					bool foundOne=false;
					for(int i=0;i<high;i++)
					{
						foreach(object cols in toBuildFrom[i].SelectColumns)
						{
							string curCol=cols.ToString().ToLower().Trim();
							// Only the first selected column that matches counts, so each
							// requested sort column is emitted at most once.
							if (!foundOne)
							{
								// A sort column is used only if its name appears after a dot or a
								// space in some selected column. Names not found there are dropped
								// silently.
								if ((curCol.IndexOf("."+curOutput ) != -1)||(curCol.IndexOf(" "+curOutput)) != -1)
								{
									foundOne=true;
									// Any alias written after " as " is removed from the sort
									// column name, so the sort uses the column name rather than
									// the alias.
									int lastAs=curOutput.LastIndexOf(" as ");
									if (lastAs>-1) curOutput=curOutput.Substring(0,lastAs);
									if (ordByColumn.Ascending)
										OrderBy=OrderBy+curOutput+"\r\n, ";
									else
										OrderBy=OrderBy+curOutput+" DESC\r\n, ";
								}
							}
						}
					}
				}
			}
			// If none of the requested sort columns matched a selected column, the Order By clause
			// is left out entirely.
			if (OrderBy=="Order By\r\n")
				OrderBy="";
			else
				OrderBy=OrderBy.Substring(0,OrderBy.Length-",\r\n".Length)+crLf;
			return Select+From+Where+GroupBy+OrderBy;
		}
		/// <summary>
		/// A simple structure that defines condition,table pairs.
		/// </summary>
		public struct ConditionWithTable
		{
			/// <summary>
			/// The condition of the pair.
			/// </summary>
			public string condition;
			/// <summary>
			/// The table to replace that is contained in the condition.
			/// </summary>
			public string table;
		}
	}
}
