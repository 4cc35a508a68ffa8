using System;
using System.Collections;

namespace EVDARIA.Base
{
	public class ExcludeList : System.Collections.CollectionBase
	{
		/// <summary>
		/// Duplicates are allowed; Contains still answers true.
		/// </summary>
		public int Add(Exclude element){return List.Add(element);}
		public void Insert(int index, Exclude element){List.Insert (index, element);}
		/// <summary>
		/// Remove and IndexOf compare by reference, so a new Exclude with the same names is not
		/// found.
		/// </summary>
		public void Remove(Exclude element){List.Remove(element);}
		public bool Contains(Exclude element)
		{
			// Matches on both names by value and keeps scanning after a hit.
			bool result = false;

			IEnumerator myEnumerator = List.GetEnumerator();
	
			// While there are elements.
			while (myEnumerator.MoveNext())
			{	
				// Declare a varibale to hold the current exclude object.
				Exclude checkExclude;

				// Cast the current itme to an exclude object.
				checkExclude = myEnumerator.Current as Exclude;

				// See if both the column and table match.
				if (checkExclude.TableName == element.TableName && 
					checkExclude.ColumnName == element.ColumnName)
				{
					result = true;
				}
			}
			return result;
		}

		public int IndexOf(Exclude element)
		{
			return List.IndexOf(element);
		}
		public void CopyTo(Exclude[] array, int index)
		{
			((ICollection)List).CopyTo((Array)array, index);
		}
		public Exclude this[int index]{get{return (Exclude)List[index];} set{List[index] = value;}}

	}
}
