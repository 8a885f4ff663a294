namespace AppBase
{
	/// <summary>
	/// Holds the columns, tables, joins, conditions and groupings for one part of a query.
	/// </summary>
	public class clsQueryPart
	{
		/// <summary>
		/// Each list holds one string per entry. The builder skips entries whose text is empty and
		/// emits the rest in the order they were added.
		/// </summary>
		public System.Collections.ArrayList SelectColumns = new System.Collections.ArrayList();
		public System.Collections.ArrayList FromTables = new System.Collections.ArrayList();
		public System.Collections.ArrayList Joins = new System.Collections.ArrayList();
		public System.Collections.ArrayList WhereConditions = new System.Collections.ArrayList();
		public System.Collections.ArrayList GroupBys = new System.Collections.ArrayList();
		/// <summary>
		/// Set this when the part's tables should be left outer joined to the tables of earlier
		/// parts. Its Joins are then used as the ON clause instead of being added to WHERE.
		/// </summary>
		public bool leftJoinOnPreviousColumn = false;
		/// <summary>
		/// should this table be joined with a previous part of the query, if so how?
		/// </summary>
		public bool LeftJoinOnPrevious
		{
			set
			{
				leftJoinOnPreviousColumn = value;
			}
			get
			{
				return leftJoinOnPreviousColumn;
			}
		}
		public clsQueryPart()
		{
			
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
	}

}
