/*
 * Holds an age as a decimal amount with a free-text units string, both settable after
 * construction.
 */
namespace EVDARIA.Base
{
	public class Age
	{
		private decimal m_age = 0;
        private string m_units = string.Empty;


		/// <summary>
		/// Starts at zero with empty units.
		/// </summary>
		public Age()
		{
			m_age = 0;
			m_units = string.Empty;
		}					
		
		public Age( decimal AgeValue, string UnitsValue)
		{
			m_age = AgeValue;
			m_units = UnitsValue;
		}					



		public decimal Value
		{
			get { return m_age; }
			set { m_age = value; }
		}

		public string Units
		{
			get { return m_units; }
			set { m_units = value; }
		}		
	}
}
