namespace nemsisbase
{
    /// <summary>
    /// Holds the unit and tail identifiers attached to one export, plus the eResponse.13 and
    /// eResponse.14 values for each.
    /// </summary>
    public class UnitAndTailExport
    {
        /// <summary>
        /// The tail number field related to the data being exported.
        /// </summary>
        public string TailNumber;


        /// <summary>
        /// The unit ID related to the data being exported.
        /// </summary>
        public string UnitID;

        /// <summary>
        /// The dataset version string, for example 3.3.5.
        /// </summary>
        public string NEMSISDataSet;


        /// <summary>
        /// Trimmed tail ID passed to the constructor.
        /// </summary>
        public string TailID;

        /// <summary>
        /// The eResponse.13 value of the tail number.
        /// </summary>
        public string Tail_NEMSIS11_eResponse13 { get; set; }


        /// <summary>
        /// The eResponse.14 value of the tail number.
        /// </summary>
        public string Tail_NEMSIS12_eResponse14 { get; set; }

        /// <summary>
        /// The eResponse.13 value of the unit.
        /// </summary>
        public string Unit_NEMSIS11_eResponse13 { get; set; }

        /// <summary>
        /// The eResponse.14 value of the unit.
        /// </summary>
        public string Unit_NEMSIS12_eResponse14 { get; set; }

        /// <summary>
        /// Constructor for making a new unit and tail export.
        /// </summary>
        /// <param name="tailNumber">The tail number.</param>
        /// <param name="unitID">The unit ID.</param>
        /// <param name="tailID">The tail ID.</param>
        /// <param name="nemsisDataSet">The dataset of the unit and tail number: example 3.3.5</param>
        public UnitAndTailExport(string tailNumber, string unitID, string tailID, string nemsisDataSet)
        {

            // Trim throws NullReferenceException on a null argument, so tailNumber, unitID and
            // tailID must never be null; the stored values lose leading and trailing spaces.
            TailNumber = tailNumber.Trim();
            UnitID = unitID.Trim();
            // The dataset is stored as given, without trimming.
            NEMSISDataSet = nemsisDataSet;
            TailID = tailID.Trim();
        }
    }
}
