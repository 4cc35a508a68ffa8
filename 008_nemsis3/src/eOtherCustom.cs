/*
 * Registers evteZa custom elements on a CustomElements collection and records one custom result
 * for each call. AddCustomCorrelation builds the matching eCustomEvteZa implementation the first
 * time an element ID appears. It adds that element's configuration group and uses its fixed
 * correlation ID. Later calls for the same ID skip configuration and derive a numbered correlation
 * ID instead. The ID list and both group lists on CustomElements are shared state that every call
 * appends to, so the order of calls decides the numbering.
 */
using nemsis334ems;
using System;
using System.Linq;

public class eOtherCustom
{
    /// <summary>
    /// The correlation ID is the same string as the element ID, so a first use yields
    /// "CATEGORY_NAME" and a second yields "CATEGORY_NAME1".
    /// </summary>
    public class eCustomCategoryName : eCustomEvteZa
    {
        /// <summary>
        /// The constructor builds this group once, and GetGroup returns this same instance on every
        /// call.
        /// </summary>
        nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup group;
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
            group = new eCustomConfigurationECustomConfigurationCustomGroup();
            group.CustomElementID = CustomElementIDString;

            var e01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();
            e01.Value = "evteZa Attachment Category Name";
            group.eCustomConfiguration01 = e01;
            // The description repeats the label text.
            group.eCustomConfiguration02 = e01.Value;
            group.eCustomConfiguration03 = CustomDataType.Item5;
            group.eCustomConfiguration04 = YesNoValues.Item1;
            group.eCustomConfiguration05 = ElementUsage.Item3;
        }

        public nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup()
        {
            return group;
        }
    }

    public class eCustomPCRPDF : eCustomEvteZa
    {
        nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup group;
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

        /// <summary>
        /// AddCustomCorrelation passes d01Value here only when it is non-empty, so a null or empty
        /// value falls back to this default description.
        /// </summary>
        public eCustomPCRPDF(string d01Description = "evteZa Custom Document Type for ePCR PDF")
        {
            group = new eCustomConfigurationECustomConfigurationCustomGroup();
            group.CustomElementID = CustomElementIDString;

            var e01 = new eCustomConfigurationECustomConfigurationCustomGroupECustomConfiguration01();
            e01.Value = d01Description;
            group.eCustomConfiguration01 = e01;
            group.eCustomConfiguration02 = e01.Value;
            group.eCustomConfiguration03 = CustomDataType.Item1;
            group.eCustomConfiguration04 = YesNoValues.Item1;
            group.eCustomConfiguration05 = ElementUsage.Item3;
        }

        public nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup()
        {
            return group;
        }
    }

    /// <summary>
    /// AddCustomCorrelation works through this interface to get the chosen element's configuration
    /// group and its first correlation ID.
    /// </summary>
    public interface eCustomEvteZa
    {
        string CorrelationID { get; }

        nemsis334ems.eCustomConfigurationECustomConfigurationCustomGroup GetGroup();
    }

    public const int OTHER_DOCUMENT_EPCR = -3;

    public const string NEMSIS_HEALTHCARE_RECORD = "4509013";
    public const string CUSTOM_EPCR_PDF = "4509014";
    public const string EPCR_PDF_35 = "4509027";
    public const string IMAGETREND_HUB_PCR = "it4509.100";

    public static string AddCustomCorrelation(CustomElements myCurrentElements, string customElementID, string e01Value, string d01Value = "")
    {
        string correlationID = "";
        // Configuration happens only on an ID's first appearance, so the ID check and the possible
        // ArgumentException happen only then too.
        if (!myCurrentElements.CustomElementIDList.Contains(customElementID))
        {
            eCustomEvteZa thisCustomElement;
            if (customElementID.Equals(eCustomCategoryName.CustomElementIDString))
            {
                thisCustomElement = new eCustomCategoryName();
            }
            else if (customElementID.Equals(eCustomPCRPDF.CustomElementIDString))
            {
                if (String.IsNullOrEmpty(d01Value))
                {
                    thisCustomElement = new eCustomPCRPDF();
                }
                else
                {
                    thisCustomElement = new eCustomPCRPDF(d01Value);
                }
            }
            else
            {
                throw new ArgumentException(customElementID + " is not a valid evteZa Custom Element ID ");
            }
            myCurrentElements.pcrCustomConfigurationGroup.Add(thisCustomElement.GetGroup());
            correlationID = thisCustomElement.CorrelationID;
        }
        else
        {
            // The count runs before the Add below, so it counts earlier uses only. For example, a
            // first CHARTPCR call returns "ePCR_PDF" and the second returns "CHARTPCR1".
            correlationID = customElementID + myCurrentElements.CustomElementIDList.Where(x => x.Equals(customElementID)).Count();
        }
        // Adding the ID after the branch is what sends the next call for that ID down the numbered
        // path.
        myCurrentElements.CustomElementIDList.Add(customElementID);
        var current = new eCustomResultsECustomResultsResultsGroup();
        var cr01 = new eCustomResultsECustomResultsResultsGroupECustomResults01();
        cr01.Value = e01Value;
        current.eCustomResults01 = new eCustomResultsECustomResultsResultsGroupECustomResults01[] { cr01 };
        current.eCustomResults02 = customElementID;
        current.eCustomResults03 = correlationID;
        // Each call that does not throw adds exactly one result, which holds e01Value under the
        // computed correlation ID.
        myCurrentElements.pcrCustomResultsGroup.Add(current);

        return correlationID;
    }
}
