using System;
using System.Collections.Generic;
using System.Linq;
using nemsisbase;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
#endif

public partial class evteZaPCR : nemsis34ems.NorraTiaSetHeaderPatientCareReport
{
}

//How to Complications as both controls and item
public class E08Struct
{
   public string NV { get; set; }
   public nemsis34ems.ComplicationsEncountered Value { get; set; }
}

//How to Complications as both controls and item
public class AirwayComplication
{
   //Track the items in list while we are debugging. 
   E08Struct e08;
   List<E08Struct> e08List;

   public AirwayComplication()
   {
      e08List = new List<E08Struct>();
   }

   /// <summary>
   /// Enum.Parse is case-sensitive. On failure this logs and returns null instead of throwing, so
   /// callers get null for unknown values.
   /// </summary>
   public object EnumParse(Type enumType, string value, IevteZaDB db)
   {
      try
      {
         return Enum.Parse(enumType, value);
      }
      catch (Exception)
      {
         db.LogError(value + " is not a valid value for " + enumType.Name);
         return null;
      }
   }

   public void AddAirwayComplication(bool AirwayNotApplicable, string eventID, IevteZaDB db)
   {
      //Reset the e08 for the next item.
      e08 = new E08Struct();
      // Not applicable takes precedence. The database is not queried, and exactly one entry
      // holding only NV is added.
      if (AirwayNotApplicable)
      {
         e08.NV = evteZaPCR.NOTAPPLICABLE;
         e08List.Add(e08);
      }
      else if (db.GetValues("PR_PROC_COMPLICATIONS_AIRWAY.ID.EVENTID=" + eventID).Count < 1)
      {
         e08.NV = evteZaPCR.NOTRECORDED;
         e08List.Add(e08);
      }
      else
      {
         foreach (string complication in db.GetValues("PR_PROC_COMPLICATIONS_AIRWAY.ID.EVENTID=" + eventID))
         {
            string nemsisValue = db.StandardLookupByValue("TB_NEMSIS3_AIRWAY_COMP", complication, "nemsis3", "ID");
            if (evteZaPCR.IsNull(nemsisValue))
               e08.NV = nemsisValue;
            else
            {
               // The enum member names carry an "Item" prefix, so a lookup result such as 9908001
               // is parsed as "Item9908001". EnumParse is case-sensitive.
               object parsedValue = EnumParse(typeof(nemsis34ems.ComplicationsEncountered), "Item" + nemsisValue, db);
               if (parsedValue != null)
                  e08.Value = (nemsis34ems.ComplicationsEncountered)parsedValue;
            }
            e08List.Add(e08);
            // Each entry gets its own instance, so every complication added to e08List stays a
            // separate object rather than sharing one that is overwritten.
            e08 = new E08Struct();
         }
      }
   }

   public List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway08> E08List
   {
      get
      {
         //How to implement a list of items with controls. 
         List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway08> e08ListValues = new List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway08>();
         foreach (E08Struct controlValue in e08List)
         {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway08 newE08Group = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway08();
            // NV and Value are both copied, so an entry can carry a control value, a real value,
            // or both.
            newE08Group.NV = controlValue.NV;
            newE08Group.Value = controlValue.Value;
            e08ListValues.Add(newE08Group);
         }
         return e08ListValues;
      }
   }
}

//How to do Failed Airways as just item
public class E09Struct
{
   public string NV { get; set; }
   public nemsis34ems.ReasonsForFailure Value { get; set; }
}

//How to do Failed Airways as just item
public class FailedAirways
{
   //Track the items in list while we are debugging. 
   E09Struct e09;
   List<E09Struct> e09List;

   public FailedAirways()
   {
      e09List = new List<E09Struct>();
   }

   public void AddFailedAirway(string item, IevteZaDB db)
   {
      //Reset the e09 for the next item.
      e09 = new E09Struct();

      // When parsing fails, TryParse resets validEnumValue to the enum's default, so EnumError
      // receives that value and not _9911001.
#if NEMSIS350
      nemsis350ems.ReasonsForFailure validEnumValue = nemsis350ems.ReasonsForFailure.Null;
#else
      nemsis34ems.ReasonsForFailure validEnumValue = nemsis34ems.ReasonsForFailure._9911001;
#endif
      string nemsisValue = db.NEMSISLookupByValue("TB_NEMSIS3_AIRWAY_FAIL", item, "nemsis3");
      if (Enum.TryParse<nemsis34ems.ReasonsForFailure>(nemsisValue, true, out validEnumValue))
      {
         e09.Value = validEnumValue;
      }
      else
      {
         db.LogError(evteZaPCR.EnumError(validEnumValue, e09, nemsisValue));
      }
      // An entry is added even when the lookup does not parse, so the number of E09 entries always
      // equals the number of AddFailedAirway calls.
      e09List.Add(e09);
   }

   public List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway09> E09List
   {
      get
      {
         //How to implement a list of items with controls. 
         List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway09> e09ListValues = new List<nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway09>();
         foreach (E09Struct controlValue in e09List)
         {
            nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway09 newE09Group = new nemsis34ems.eAirwaysEAirwayAirwayGroupEAirway09();
            // Only Value is copied. E09 entries never carry an NV, unlike E08.
            newE09Group.Value = controlValue.Value;
            e09ListValues.Add(newE09Group);
         }
         return e09ListValues;
      }
   }
}


//Create a New Class for an Exam dictionary to load all our types of Exams into. 
public class ExamDictionary : Dictionary<string,List<string>>
{
    private string NEMSISVersion;
    public ExamDictionary(string version = "3.3.4") 
      { 
        NEMSISVersion = version;
      }
    public void Add(string key, string value) 
    {
        if (NEMSISVersion.Equals("3.3.4")) {
            // For version 3.3.4, codes strictly between 3510011 and 3510099 are folded into
            // 3510001. For example, 3510050 becomes 3510001, while 3510011 and 3510099 stay as
            // they are. A non-numeric key makes Int32.Parse throw.
            if (!string.IsNullOrEmpty(key) && Int32.Parse(key) > 3510011 && Int32.Parse(key) < 3510099) 
              key = "3510001";
        }
        // The first value for a key creates its list. Repeated values are kept, not deduplicated.
        if (!this.ContainsKey(key))
            base.Add(key, new List<string>());
        base[key].Add(value);
    }
}

public class DispatchUtil
{
#if NEMSIS350
   nemsis350ems.DispatchReason complaint;
#else
   nemsis34ems.ComplaintReportedByDispatch complaint;
#endif
   bool injuryApplicable = true;

   public DispatchUtil(nemsis34ems.eDispatch dispatch, int showInjDetails)
   {
      complaint = dispatch.eDispatch01;
      // Any positive value turns injury details on. Zero or a negative value turns them off.
      if (showInjDetails > 0)
         injuryApplicable = true;
      else
         injuryApplicable = false;
   }

   public bool InjuryApplicable()
   {
      return injuryApplicable;
   }
}

// Begin Disposition Changes Case 50689
public class DispositionUtil
{
   //Disposition util class to store values for creating Demographics items.
   nemsis34ems.TypeOfDestination typeOfDestination;
   int patientOutcomeNumerical;
#if NEMSIS350
   int crewDispositionNumerical;
#endif
   string destinationStateID;
   string datasetName;

   bool patientApplicable = true;
   bool narrativeApplicable = true;
   bool situationApplicable = true;
   bool sceneApplicable = true;
   bool treatmentApplicable = true;
   bool destinationApplicable = true;
   bool transferredCareApplicable = false;
   bool hospitalApplicable = false;
   bool edApplicable = true;
   bool allowSceneForNotApplicable = false;
   bool paymentApplicable = false;
   bool transportApplicable = true;
   string receivingType = "";
   bool strokeApplicable = false;

   public DispositionUtil(string dataset, string recType, string allow_scene_for_not_applicable)
   {
      datasetName = dataset;
      receivingType = recType;
      // Only receiving type "2" marks the hospital section as applicable. A null recType or flag
      // makes Equals throw.
      if (recType.Equals("2"))
         hospitalApplicable = true;
      if (allow_scene_for_not_applicable.Equals("1"))
         allowSceneForNotApplicable = true;
   }

   public nemsis34ems.eDisposition Disposition
   {
      set
      {
         typeOfDestination = value.eDisposition21.Value;
#if NEMSIS350
         // 3.5.0 replaces eDisposition.12 by the incident disposition group: the unit disposition
         // (eDisposition.27) and the crew disposition (eDisposition.29). Their XML codes (for
         // example 4227005) are kept for the checks below.
         nemsis350ems.eDispositionEDispositionIncidentDispositionGroup incident = value.eDispositionIncidentDispositionGroup;
         patientOutcomeNumerical = XmlCode(incident.eDisposition27);
         crewDispositionNumerical = incident.eDisposition29 == null || incident.eDisposition29.NV != null ? 0 : XmlCode(incident.eDisposition29.Value);
#else
         nemsis34ems.IncidentPatientDisposition ipd = (nemsis34ems.IncidentPatientDisposition)value.eDisposition12;
         // This strips the "Item" prefix from the enum name, so Item4212007 becomes 4212007 for
         // the range checks below. A name that is not numeric after stripping makes Convert throw.
         patientOutcomeNumerical = Convert.ToInt32(ipd.ToString().Replace("Item", ""));
#endif
         // A missing destination state is stored as an empty string, not null.
         if (value.eDispositionDestinationGroup.eDisposition02 == null)
            destinationStateID = "";
         else
            destinationStateID = value.eDispositionDestinationGroup.eDisposition02.Value;
      }
#if NEMSIS350
   }

   static int XmlCode(Enum value)
   {
      var code = (System.Xml.Serialization.XmlEnumAttribute)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(System.Xml.Serialization.XmlEnumAttribute));
      return code == null || string.IsNullOrEmpty(code.Name) ? 0 : Convert.ToInt32(code.Name);
#endif
   }

   public bool ExamApplicable
   {
      get
      {
         // The exam section follows the treatment flag, so setting TreatmentApplicable also
         // decides ExamApplicable.
         return treatmentApplicable;
      }
   }

   public bool EDApplicable
   {
      get
      {
         return edApplicable;
      }
   }

   public bool HospitalApplicable
   {
      get
      {
         return hospitalApplicable;
      }
   }


   public bool SituationApplicable
   {
      get
      {
         //What is the patient evaluation or care disposition (eDisposition.12
         switch (datasetName)
         {
            default:
#if NEMSIS350
               // Cancelled (4227003, 4227005), no patient found (4227009) and non-patient
               // incidents (4227011) clear the situation flag. The flag is never set back to
               // true, so once cleared it stays false for this instance even if Disposition is set
               // again.
               if (patientOutcomeNumerical == 4227003 || patientOutcomeNumerical == 4227005 || patientOutcomeNumerical == 4227009)
#else
               // Outcomes 4212007 through 4212011, plus 4212043, clear the situation flag. The
               // flag is never set back to true, so once cleared it stays false for this instance
               // even if Disposition is set again.
               if (patientOutcomeNumerical >= 4212007 && patientOutcomeNumerical <= 4212011)
#endif
                  situationApplicable = false;
#if NEMSIS350
               if (patientOutcomeNumerical == 4227011)
#else
               if (patientOutcomeNumerical == 4212043)
#endif
                  situationApplicable = false;
               break;
         }
         return situationApplicable;
      }
   }

   public bool DestinationApplicable
   {
      get
      {
         return destinationApplicable;
      }
      set
      {
         destinationApplicable = value;
      }
   }

   public bool StrokeApplicable
   {
      get
      {
         return strokeApplicable;
      }
      set
      {
         strokeApplicable = value;
      }
   }


   public bool TransportApplicable
   {
      get
      {
         return transportApplicable;
      }
      set
      {
         transportApplicable = value;
      }
   }

   public bool PaymentApplicable
   {
      get
      {
         return paymentApplicable;
      }
      set
      {
         paymentApplicable = value;
      }
   }

   public bool IsSceneApplicable(nemsis34ems.eTimesETimesString enroute)
   {
      // The allow-scene setting overrides the disposition check and forces scene to true on every
      // call.
      if (allowSceneForNotApplicable)
         sceneApplicable = true;
      //What is the patient evaluation or care disposition (eDispostion.12)
#if NEMSIS350
      else if (patientOutcomeNumerical == 4227005 && string.IsNullOrEmpty(enroute.Value))
#else
      else if (patientOutcomeNumerical == 4212007 && string.IsNullOrEmpty(enroute.Value))
#endif
         sceneApplicable = false;
      return sceneApplicable;
   }

   public bool NarrativeApplicable
   {
      get
      {
         //What is the patient evaluation or care disposition (eDispostion.12)
         switch (datasetName)
         {
            default:
#if NEMSIS350
               // Cancelled prior to arrival (4227005) clears the narrative flag. Like the situation
               // flag, it is never restored to true.
               if (patientOutcomeNumerical == 4227005)
#else
               // Outcome 4212007 clears the narrative flag. Like the situation flag, it is never
               // restored to true.
               if (patientOutcomeNumerical == 4212007)
#endif
                  narrativeApplicable = false;
               break;
         }
         return narrativeApplicable;
      }
   }

   public bool PatientApplicable
   {
      get
      {
         //What is the patient evaluation or care disposition (eDispostion.12)
         switch (datasetName)
         {
            default:
               break;
         }
         return patientApplicable;
      }
      set
      {
         patientApplicable = value;
      }
   }

   public bool TreatmentApplicable
   {
      get
      {
         return treatmentApplicable;
      }
      set
      {
         treatmentApplicable = value;
      }
   }

   public bool TransferredCareApplicable
   {
      get
      {
         //What is the patient evaluation or care disposition (eDispostion.12)
         switch (datasetName)
         {
            default:
               // Unlike the other disposition flags, this one is recomputed on every read. It is
#if NEMSIS350
               // true only when the crew transferred care to another EMS crew (4229003).
               if (crewDispositionNumerical == 4229003)
#else
               // true only for outcome 4212031.
               if (patientOutcomeNumerical == 4212031)
#endif
                  transferredCareApplicable = true;
               else
                  transferredCareApplicable = false;
               break;
         }
         return transferredCareApplicable;
      }
   }
}
// End Disposition Changes Case 50689

// Begin Manual Entry changes 14-Apr-2020 
public class NarrativeBuilder
{
    string _narrative = "";
    public NarrativeBuilder(string narrative)
    {
        _narrative = narrative;
    }
    
    public void AppendNarrative(string narrative) 
    {
        // Text is appended as-is with no separator, so callers supply any spacing or line breaks.
        _narrative += narrative;
    }

    public string GetNarrative() 
    {
        return _narrative;
    }

}
// End Manual Entry changes 14-Apr-2020 



// Begin Case 49886
// Begin Case 59198  -  Reconsiled with Case 54513  -  Trident_CAD_Connector Test Script
public class eOtherCustom
{
    public const int OTHER_DOCUMENT_EPCR = -3;
    public const string NEMSIS_HEALTHCARE_RECORD = "4509013";
    public const string CUSTOM_EPCR_PDF = "4509014";
    public const string EPCR_PDF_35 = "4509027";
    public const string IMAGETREND_HUB_PCR = "it4509.100";

    public static string AddCustomCorrelation(CustomElements myCurrentElements, string customElementID, string e01Value, string d01Value="")
    {
        string correlationToReturn = "";
        // The configuration group is added only the first time an element ID is seen. Later uses
        // add results only.
        if (!myCurrentElements.CustomElementIDList.Contains(customElementID))
        {
            eCustomEvteZa current;

            if (customElementID.Equals(eOtherCustom.eCustomCategoryName.CustomElementIDString))
                current = new eCustomCategoryName();
            else if (customElementID.Equals(eOtherCustom.eCustomPCRPDF.CustomElementIDString))
            {
                // An empty or missing d01Value falls back to the default ePCR PDF description.
                if (String.IsNullOrEmpty(d01Value))
                    current = new eCustomPCRPDF("evteZa Custom Document Type for ePCR PDF");
                else
                    current = new eCustomPCRPDF(d01Value);
            }
            else
                throw new ArgumentException(customElementID + " is not a valid evteZa Custom Element ID ");

            myCurrentElements.pcrCustomConfigurationGroup.Add(current.GetGroup());
            // The first use takes the element's fixed CorrelationID. For CHARTPCR this is
            // "ePCR_PDF", not the element ID.
            correlationToReturn = current.CorrelationID;
        }
        else
        {
            // The count is taken before the ID is appended below, so the correlation is the ID
            // plus the number of earlier uses. For example, the second CHARTPCR gets "CHARTPCR1"
            // and the third gets "CHARTPCR2".
            correlationToReturn = customElementID + myCurrentElements.CustomElementIDList.Where(x => x.Equals(customElementID)).Count();
        }
        // The ID is recorded on every call, because the count above depends on each use being
        // listed.
        myCurrentElements.CustomElementIDList.Add(customElementID);


        nemsis34ems.eCustomResultsECustomResultsResultsGroup gr = new nemsis34ems.eCustomResultsECustomResultsResultsGroup();
        nemsis34ems.eCustomResultsECustomResultsResultsGroupECustomResults01 value = new nemsis34ems.eCustomResultsECustomResultsResultsGroupECustomResults01();
        value.Value = e01Value;
        gr.eCustomResults01 = new nemsis34ems.eCustomResultsECustomResultsResultsGroupECustomResults01[] { value };
        gr.eCustomResults02 = customElementID;
        // Each result is tied back to its configuration or earlier use through this correlation
        // value.
        gr.eCustomResults03 = correlationToReturn;
        myCurrentElements.pcrCustomResultsGroup.Add(gr);
        return correlationToReturn;
    }

    public class eCustomCategoryName : eCustomEvteZa
    {
        private nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup group;
        public static string CustomElementIDString
        {
            get
            {
                return "CATEGORY_NAME";
            }
        }
        public string CorrelationID
        {
            get
            {
                return "CATEGORY_NAME";
            }
        }

        public eCustomCategoryName()
        {
            group = new nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup();
            group.CustomElementID = CustomElementIDString;
            nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 dvalue = new nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();
            dvalue.Value = "evteZa Attachment Category Name";
            group.eCustomConfiguration01 = dvalue;
            // Configuration 02 repeats the same text as configuration 01.
            group.eCustomConfiguration02 = dvalue.Value;
#if NEMSIS350
            group.eCustomConfiguration03 = nemsis350ems.CustomDataType.Item9902009;
            group.eCustomConfiguration04 = nemsis350ems.YesNoValues.Item9923001;
            group.eCustomConfiguration05 = nemsis350ems.ElementUsage.Item9903005;
#else
            group.eCustomConfiguration03 = nemsis34ems.CustomDataType._5;
            group.eCustomConfiguration04 = nemsis34ems.YesNoValues._1;
            group.eCustomConfiguration05 = nemsis34ems.ElementUsage._3;
#endif


        }
        
        public nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup()
        {
            return group;
        }
    }
    public class eCustomPCRPDF : eCustomEvteZa
    {
        private nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup group;
        public static string CustomElementIDString
        {
            get
            {
                return "CHARTPCR";
            }
        }
        public string CorrelationID
        {
            get
            {
                return "ePCR_PDF";
            }
        }

        public eCustomPCRPDF(string d01Description= "evteZa Custom Document Type for ePCR PDF")
        {
            group = new nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup();
            group.CustomElementID = CustomElementIDString;
            nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01 dvalue = new nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();
            dvalue.Value = d01Description;
            group.eCustomConfiguration01 = dvalue;
            group.eCustomConfiguration02 = dvalue.Value;
            // The PDF element uses CustomDataType _1, while the category name element uses _5.
            // Both are marked _1 for YesNo and _3 for usage.
#if NEMSIS350
            group.eCustomConfiguration03 = nemsis350ems.CustomDataType.Item9902001;
            group.eCustomConfiguration04 = nemsis350ems.YesNoValues.Item9923001;
            group.eCustomConfiguration05 = nemsis350ems.ElementUsage.Item9903005;
#else
            group.eCustomConfiguration03 = nemsis34ems.CustomDataType._1;
            group.eCustomConfiguration04 = nemsis34ems.YesNoValues._1;
            group.eCustomConfiguration05 = nemsis34ems.ElementUsage._3;
#endif

        }
        
        public nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup()
        {
            return group;
        }
    }



    public interface eCustomEvteZa
    {
        string CorrelationID { get; }
        nemsis34ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup();
    }
}
// End Case 59198

#if !NEMSIS350
public class customEVitalsGroup
{
	public string TZString { get; set; }
	public nemsis34ems.YesNoValues IsPTA { get; set; }
	public string PTANull { get; set; }
}
#endif
// End Case 49886
