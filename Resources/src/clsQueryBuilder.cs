/*
 * Assembles the text of a SQL SELECT statement from an ordered array of query parts, each holding
 * string lists of select columns, from tables, join conditions, where conditions and group-by
 * columns. Every list is concatenated across the parts in array order, with each item followed by
 * a comma-newline or a newline-and separator, and the trailing separator is then trimmed. A part
 * flagged to left join on the previous part becomes a Left Outer Join, and its joins form the ON
 * clause; joins of other parts go into WHERE. Optional table substitutions rewrite from entries,
 * and order-by columns survive only if found in the select text. The shorter overloads all
 * delegate to the overload taking an order list and a condition array.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

namespace Resources
{
	#region class clsQueryBuilder
	/// <summary>
	/// class Designed For constructing query from arrays of queryclauses
	/// </summary>
	[Guid("8EE7CDF2-B11B-4D7B-AD16-A2B2AFD71BFA")]
	public class clsQueryBuilder
	{
		public const string crLf="\r\n";
		public clsQueryBuilder()
		{
		}

		/// <summary>
		/// built an Sql Query from an array of clsQueryParts
		/// </summary>
		/// <param name="toBuildFrom">Array of clsQueryParts to build from</param>
		/// <returns>Sql statement built</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom)
		{
			// The empty table string means no substitution happens, since condition entries with
			// an empty table are skipped.
			return(BuildSqlStatement(toBuildFrom,new ArrayList(),"",""));
		}
		/// <summary>
		/// built an Sql Query from an array of clsQueryParts
		/// </summary>
		/// <param name="toBuildFrom">Array of clsQueryParts to build from</param>
	///  <param name="ConditionToAdd">a condition to Add for replacing a condition on the tableToReplace</param>
	///  <param name="TableToReplace">the Table on which the Existing condition may have a condition</param>
		/// <returns>Sql statement built</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom,string ConditionToAdd,string TableToReplace)
		{
			return(BuildSqlStatement(toBuildFrom,new ArrayList(),ConditionToAdd,TableToReplace));
		}
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom,ArrayList OrderByColumns)
		{
			// Casting null selects the array overload; a null array skips every table
			// substitution.
			return(BuildSqlStatement(toBuildFrom,OrderByColumns,(ConditionWithTable[])null));
		}
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom,ArrayList OrderByColumns,string ConditionToAdd,string TableToReplace)
		{
			// TableToReplace must not be null when any from entry is non-empty, because its Length
			// is read for each entry.
			ConditionWithTable[] conditionsToApply=new ConditionWithTable[1];
			conditionsToApply[0].condition=ConditionToAdd;
			conditionsToApply[0].table=TableToReplace;
			return(BuildSqlStatement(toBuildFrom,OrderByColumns,conditionsToApply));
		}
		/// <summary>
		/// Builds a Select Statement from an array of clsQueryParts
		/// </summary>
		/// <param name="toBuildFrom">Array of clsQueryParts to build the query from</param>
		/// <returns>the Sql Statement built</returns>
		public string BuildSqlStatement(clsQueryPart[] toBuildFrom,ArrayList OrderByColumns,ConditionWithTable[] Conditions)
		{
			#region variables
			StringBuilder selectArguments=new StringBuilder();
			StringBuilder fromPart=new StringBuilder();
			StringBuilder conditionPart=new StringBuilder();
			StringBuilder groupbyPart=new StringBuilder();
			// Trimming relies on these lengths: the comma separator is 3 characters and the and
			// separator is 7.
			string seperator=",\r\n";
			int  seperatorLen=seperator.Length;
			string Andseperator="\r\n and ";
			int  AndseperatorLen=Andseperator.Length;
			#endregion
			#region BuildSelectArguments
			// GetUpperBound(0)+1 is the array length; an empty array leaves the select text empty,
			// so "" is returned.
			int totalQueryParts=toBuildFrom.GetUpperBound(0)+1;
			for(int i=0;i<totalQueryParts;i++)
			{
				for(int k=toBuildFrom[i].SelectColumns.Count,j=0;j<k;j++)
				{
					string currColumnName=(string)toBuildFrom[i].SelectColumns[j];
					if(currColumnName!="")
						selectArguments.Append(currColumnName+seperator);
				}
			}
			string select=selectArguments.ToString();
			if(select=="") return "";
			select="Select " +select;
			int  totalLength=select.Length;
			// Example: columns "a" and "b" give "Select a,\r\nb,\r\n", which is trimmed to "Select
			// a,\r\nb".
			if(select.EndsWith(seperator))
				select=select.Substring(0,totalLength-seperatorLen);
			#endregion
			#region BuildFromAndConditionPart
			for(int i=0;i<totalQueryParts;i++)
			{
				if(toBuildFrom[i].LeftJoinOnPrevious)
				{
					int totalFromLen=fromPart.Length;
					// The separator after the previous from entry becomes a newline plus "Left
					// Outer Join", so this part's tables follow as the joined table; with nothing
					// before it, no join keyword is added.
					if(totalFromLen>seperatorLen)
					{
						fromPart=new StringBuilder(fromPart.ToString().Substring(0,totalFromLen - seperatorLen)+crLf);
						fromPart.Append("Left Outer Join" + "\r\n");
					}
				}
				int totalFromTables=toBuildFrom[i].FromTables.Count;
				for(int k=0;k<totalFromTables;k++)
				{
					string CurrFromClause=(string)toBuildFrom[i].FromTables[k];
					if(CurrFromClause!="")
					{
						int fromLen=CurrFromClause.Length;
						if(Conditions!=null && Conditions.GetUpperBound(0)>-1)
						{
							for(int l=Conditions.GetUpperBound(0)+1,vh=0;vh<l;vh++)
							{
								int conditionLen=Conditions[vh].table.Length;
								if(conditionLen>0)
								{
									string conditionTable=Conditions[vh].table.ToLower();
									int tableIndex=IndexOfTable(CurrFromClause.ToLower(),conditionTable);
									// An exact case-insensitive match replaces the whole entry
									// with the condition text. A longer entry must contain the
									// table as a word followed by a space. Example: table "orders"
									// and entry "dbo.orders o" give "dbo.<condition> o".
									if((fromLen ==conditionLen && CurrFromClause.ToLower()==conditionTable) ||
										(fromLen>conditionLen && tableIndex>-1))
									{
										// Replace rewrites every lowercased occurrence of the
										// table followed by a space, and the rest of the entry
										// comes out lowercased.
										if(tableIndex >-1)
											CurrFromClause=CurrFromClause.ToLower().Replace(conditionTable+" ",Conditions[vh].condition+" ");
										else
											CurrFromClause 
												=Conditions[vh].condition+CurrFromClause.Substring(conditionLen,fromLen-conditionLen);
										// Later condition entries test the rewritten entry, so
										// substitutions apply in array order.
										fromLen=CurrFromClause.Length;
									}
								}
							}
						}
						fromPart.Append(CurrFromClause+seperator);
					}
				}
				//Done For From Part now for the join Part
				int currJoinPartCount=toBuildFrom[i].Joins.Count;
				if(toBuildFrom[i].LeftJoinOnPrevious)
				{
					// Removes the separator after the joined table so that the ON keyword follows
					// it directly.
					if(fromPart.ToString().EndsWith(seperator))
						fromPart.Length-=seperatorLen;
					fromPart.Append("\r\non \r\n");
					for(int j=0;j<currJoinPartCount;j++)
					{
						string joinText=(string)toBuildFrom[i].Joins[j];
						if(joinText!="")
							fromPart.Append(joinText+Andseperator);
					}
					//doing so as to make sure this is the last condition
					//since this is the last condition ther would be no seperator at the end.
					int currLen=fromPart.Length;
					// Swaps the final and separator for a comma separator, so the next entry or
					// the final trim sees the usual ending.
					if(currLen>AndseperatorLen)
						fromPart = new StringBuilder(fromPart. ToString().Substring(0,currLen - AndseperatorLen) + seperator);
				}
				else
				{
					// Joins of a part that is not left joined become AND-ed WHERE conditions,
					// placed ahead of that part's where conditions.
					for(int j=0;j<currJoinPartCount;j++)
					{
						string joinText=(string)toBuildFrom[i].Joins[j];
						if(joinText!="")
							conditionPart.Append(joinText+Andseperator);
					}
				}
				//Done til the join part need to do the where conditions
				int currWhereConditionCount=toBuildFrom[i].WhereConditions.Count;
				for(int j=0;j<currWhereConditionCount;j++)
				{
					string whereText=(string)toBuildFrom[i].WhereConditions[j];
					if(whereText!="")
						conditionPart.Append(whereText+Andseperator);
				}
			}
			string from=fromPart.ToString();
			string condition=conditionPart.ToString();
			// Having no from text discards the statement even when select columns exist.
			if(from=="") return "";
			from="From " +from;
			if(condition!="") 
				condition="Where " + condition;
			totalLength=from.Length;
			int  conditionLength=condition.Length;
			if(from.EndsWith(seperator))
				from=from.Substring(0,totalLength-seperatorLen);
			// Only relevant when the last part was a left join whose ON clause still ends with
			// an and separator.
			if(from.EndsWith(Andseperator))
			{
				totalLength=from.Length;
				from=from.Substring(0,totalLength-AndseperatorLen);
			}
			// Example: conditions "a=b" and "c>1" give "Where a=b\r\n and c>1".
			if(condition.EndsWith(Andseperator))
				condition=condition.Substring(0,conditionLength-AndseperatorLen);
			#endregion
			#region BuildGroupByPart
			for(int i=0;i<totalQueryParts;i++)
			{
				for(int k=toBuildFrom[i].GroupBys.Count,j=0;j<k;j++)
				{
					string currColumnName=(string)toBuildFrom[i].GroupBys[j];
					if(currColumnName!="")
						groupbyPart.Append(currColumnName+seperator);
				}
			}
			string group=groupbyPart.ToString();
			if(group!="") group="Group By "+group;
			totalLength=group.Length;
			if(group.EndsWith(seperator))
				group=group.Substring(0,totalLength-seperatorLen);
			#endregion
			// Sections are joined by newlines even when empty, so a query without WHERE or GROUP
			// BY keeps blank lines.
			StringBuilder sqlString=new StringBuilder(select+"" + crLf+from+"" + crLf+""+condition+""  + crLf+""+group
				+"" + crLf);
			//handle the orderByPart
			if(OrderByColumns.Count>0)
			{
				StringBuilder orderByPart=new StringBuilder();
				int orderColumnCount=OrderByColumns.Count;
				for(int i=0;i<orderColumnCount;i++)
				{
					// Each entry is cast to clsGeneralBase.OrderByType, so an entry of any other
					// type throws.
					clsGeneralBase.OrderByType orderBy=(clsGeneralBase.OrderByType)OrderByColumns[i];
					string colName=orderBy.ColumnName.ToLower().Trim();
					if(colName=="")
						continue;
					// The column is kept only if the lowercased select text contains it right
					// after a dot or a space, so "name" matches "t.name".
					if((select.ToLower().IndexOf("."+colName)!=-1)  || 
						(select.ToLower().IndexOf(" "+colName)!=-1))
					{
						// A trailing " as alias" is cut off, so only the expression goes into
						// ORDER BY.
						int asIndex=colName.LastIndexOf(" as ");
						if(asIndex>-1)
							colName=colName.Substring(0,asIndex);
						if(orderBy.Ascending)
							orderByPart.Append(colName +seperator);
						else
							orderByPart.Append(colName +" DESC" +seperator);
					}
				}
				// Drops the last separator; the clause is omitted when no column passed the check.
				if(orderByPart.Length>0)
					sqlString.Append("Order By "+orderByPart.ToString().Substring(0,orderByPart.Length-seperator.Length) + crLf);
			}
			return(sqlString.ToString());
		}
		/// <summary>
		/// Finds the table followed by a space where the character before it is not a letter, digit
		/// or underscore, so "orders " inside "myorders " is passed over. Returns -1 when no match
		/// exists.
		/// </summary>
		private static int IndexOfTable(string clause,string table)
		{
			int index=clause.IndexOf(table+" ");
			while(index>0 && (Char.IsLetterOrDigit(clause[index-1]) || clause[index-1]=='_'))
				index=clause.IndexOf(table+" ",index+1);
			return index;
		}
		/// <summary>
		/// Pairs a table name to look for in from entries with the text that replaces it.
		/// </summary>
		public struct ConditionWithTable
		{
			public string condition;
			public string table;
		}
	}
	#endregion
	#region class clsQueryPart
	/// <summary>
	/// class to handle parts of the sql Query.
	/// </summary>
	[Guid("8A4FB34E-FD07-4EB7-AB1F-BDE3A5241C48")]
	public class clsQueryPart
	{
		#region member variables
		/// <summary>
		/// Items are cast to string while building, and empty strings are skipped.
		/// </summary>
		public ArrayList  SelectColumns=new ArrayList();
		public ArrayList FromTables=new ArrayList();
		public ArrayList Joins=new ArrayList();
		public ArrayList WhereConditions=new ArrayList();
		public ArrayList GroupBys=new ArrayList();
		/// <summary>
		/// Backs LeftJoinOnPrevious; when true, this part's tables are left outer joined to the
		/// preceding from text, with its joins as the ON clause.
		/// </summary>
		public bool leftJoinOnPreviousColumn=false;
		#endregion
		#region Constructor
		public clsQueryPart()
		{
		}
		#endregion
		#region public Methods And Props
		public bool LeftJoinOnPrevious
		{
			get
			{
				return(leftJoinOnPreviousColumn);
			}
			set
			{
				leftJoinOnPreviousColumn=value;
			}
		}
		public void AddSelectColumn(string ColumnToAdd)
		{
			SelectColumns.Add(ColumnToAdd);
		}
		public void AddFromTable(string ColumnToAdd)
		{
			FromTables.Add(ColumnToAdd);
		}
		public void AddJoin(string ColumnToAdd)
		{
			Joins.Add(ColumnToAdd);
		}
		public void AddWhereCondition(string ColumnToAdd)
		{
			WhereConditions.Add(ColumnToAdd);
		}
		public void AddGroupBy(string ColumnToAdd)
		{
			GroupBys.Add(ColumnToAdd);
		}
		#endregion
	}
	#endregion
}
