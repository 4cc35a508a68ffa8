/*
 * Fills the ePayment sections of a NEMSIS 3 patient care report from database values.
 * InsuranceGroup reads one insurance DataRow, while CertificateGroup and the provider helpers read
 * report-level values through db.GetValue and db.GetValues. Most elements are written only when
 * dsContains lists the element and the source value is non-empty. Coded values go through lookup
 * tables and are then parsed into the schema enums, usually by prefixing "Item". Whenever
 * something is written, the shared insuranceGroupFound and certificateGroupFound flags are set to
 * true; nothing in these methods sets them back to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using nemsisbase;
using System.Globalization;
using nemsis350ems;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    #region ePayment Section
    /// <summary>
    /// Copies one insurance row into ig, element by element, so the caller calls it once per
    /// insurance row. Every element checks its own inclusion rule, and no element depends on
    /// another.
    /// </summary>
    private void InsuranceGroup(ePaymentEPaymentInsuranceGroup ig, DataRow dr)
	{
        // ePayment.09 is kept only if the value is still non-empty after Format, and the flag is
        // set only in that case.
        if (dsContains("ePayment.09") && !String.IsNullOrEmpty(dr["X12_HEALTH_PLAN_ID"].ToString()))
        {
            string healthPlanID = Format("ePayment.09", dr["X12_HEALTH_PLAN_ID"].ToString());
            if (!String.IsNullOrEmpty(healthPlanID))
            {
                ig.ePayment09 = healthPlanID;
                insuranceGroupFound = true;
            }
        }
		// Unlike the other checks, this one compares the cell object itself to an empty string
		// instead of its ToString() result.
		if( dsContains("ePayment.10") && !dr["COMPANY"].Equals(""))
		{
			ig.ePayment10= Format("ePayment.10", dr["COMPANY"].ToString());
            insuranceGroupFound = true;
		}
        // A priority of "0" counts as unset. The priority goes through TB_BILL_PAYOR_PRIORITY to
        // its nemsis3 code, which is prefixed with "Item" and parsed into the enum, so a lookup of
        // "2611001" becomes Item2611001.
        if (dsContains("ePayment.11") && !String.IsNullOrEmpty(dr["PRIORITY"].ToString()) && !dr["PRIORITY"].Equals("0"))
        {
            String v = db.StandardLookupByValue("TB_BILL_PAYOR_PRIORITY", dr["PRIORITY"].ToString(), "nemsis3", "ID");
			if(String.IsNullOrEmpty(v)) v = "2611001"; //default to nemsis value for Primary
            ig.ePayment11 = (InsuranceCompanyBillingPriority)EnumParse(typeof(InsuranceCompanyBillingPriority), 
                                                "Item" + v, true);
            ig.ePayment11Specified = true;
            insuranceGroupFound = true;
        }
        else
            ig.ePayment11Specified = false;
        if (dsContains("ePayment.12"))
        {
            string address1 = dr["ADDR1"].ToString();
			string address2 = dr["ADDR2"].ToString();
            // If only ADDR2 has text, it becomes the main street value. For example, ADDR1 blank
            // and ADDR2 "Suite 4" gives Value "Suite 4" and no StreetAddress2.
            if (!String.IsNullOrWhiteSpace(address1) || !String.IsNullOrWhiteSpace(address2))
            {
                ePaymentEPaymentInsuranceGroupEPayment12 ig12 = new ePaymentEPaymentInsuranceGroupEPayment12();
                if(!String.IsNullOrWhiteSpace(address1))
				{
					ig12.Value = Format("ePayment.12", address1);
					if(!String.IsNullOrWhiteSpace(address2))
						ig12.StreetAddress2 = Format("ePayment.12", address2);
				}
				else
					ig12.Value = Format("ePayment.12", address2);
                ig.ePayment12 = ig12;
                insuranceGroupFound = true;
            }
        }
        // The city comes from the report-level V_PT_BILLING_RPT.CITY value, not from dr, so every
        // insurance row gets the same city.
        if (dsContains("ePayment.13") && !String.IsNullOrEmpty(db.GetValue("V_PT_BILLING_RPT.CITY")))
        {
            ig.ePayment13 = Format("ePayment.13", db.GetValue("V_PT_BILLING_RPT.CITY"));
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.14") && !String.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            // The state is mapped to its FIPS code and padded to two digits, so a lookup of "6"
            // gives "06". If the lookup finds nothing, ePayment14 gets an empty string but the
            // flag is still set.
            String v = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", "ID");
            if (!String.IsNullOrEmpty(v))
                v = System.Convert.ToInt32(v).ToString("00");
            ig.ePayment14 = v;
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.15") && !String.IsNullOrEmpty(dr["ZIP"].ToString()))
        {
            ig.ePayment15 = Format("ePayment.15", dr["ZIP"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.16") && !String.IsNullOrEmpty(dr["COUNTRY"].ToString()))
        {
            // The country lookup result is stored without any check, so an empty lookup still
            // writes an empty ePayment16.
            ig.ePayment16 = db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", "ID");
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.17") && !String.IsNullOrEmpty(dr["GROUPNUM"].ToString()))
        {
            ig.ePayment17 = Format("ePayment.17", dr["GROUPNUM"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.18") && !String.IsNullOrEmpty(dr["POLICYNUM"].ToString()))
        {
            ig.ePayment18 = Format("ePayment.18", dr["POLICYNUM"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.19") && !String.IsNullOrEmpty(dr["GUARANTOR_LNAME"].ToString()))
        {
            ig.ePayment19 = Format("ePayment.19", dr["GUARANTOR_LNAME"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.20") && !String.IsNullOrEmpty(dr["GUARANTOR_FNAME"].ToString()))
        {
            ig.ePayment20 = Format("ePayment.20", dr["GUARANTOR_FNAME"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.21") && !String.IsNullOrEmpty(dr["GUARANTOR_MNAME"].ToString()))
        {
            ig.ePayment21 = Format("ePayment.21", dr["GUARANTOR_MNAME"].ToString());
            insuranceGroupFound = true;
        }
        // The relationship comes from the linked relative's nemsis3 code when RELATED_ID is set.
        // Without it, code 2622001 is used when the guarantor's patient ID equals PTID. The flag
        // is set whenever ePayment.22 is in the data set, even if nothing was written.
        if (dsContains("ePayment.22"))
        {
            if (!String.IsNullOrEmpty(dr["RELATED_ID"].ToString()))
            {
                var drRelatives = db.QueryCodeTable("TB_PT_RELATIVES", "ID = " + dr["RELATED_ID"].ToString(), "*", false);
                // If no relative row matches, ePayment22Specified is left as it was and the
                // element is not set here.
                if (drRelatives.Length > 0)
                {
                    String v = drRelatives[0]["nemsis3_relationto_patient"].ToString();    
                    ig.ePayment22 = (RelationshipToInsured)EnumParse(typeof(RelationshipToInsured),
                                                "Item" + v, true);
                    ig.ePayment22Specified = true;
                }
            }
            else if (!String.IsNullOrEmpty(dr["GUAR_PTID"].ToString()) && dr["GUAR_PTID"].ToString().Equals(dr["PTID"].ToString()))
            {
                ig.ePayment22 = RelationshipToInsured.Item2622001;
                ig.ePayment22Specified = true;
            }
            else
                ig.ePayment22Specified = false;
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.58") && !String.IsNullOrEmpty(dr["GROUP_NAME"].ToString()))
        {
            ig.ePayment58 = Format("ePayment.58", dr["GROUP_NAME"].ToString());
            insuranceGroupFound = true;
        }
        // The DOB helper checks ePayment.60 itself, so it needs no guard here. The phone helper
        // does not check ePayment.59, so its guard sits here.
        ProcessDateOfBirthOfInsured(ig, dr);
        if (dsContains("ePayment.59"))
        {
            ProcessInsuranceCompanyPhoneNumbers(ig, dr);
        }
	}

    /// <summary>
    /// Fills the physician certification group from report-level values and sets
    /// certificateGroupFound when at least one element is written.
    /// </summary>
    private void CertificateGroup(ePaymentEPaymentCertificateGroup cg)
	{
        String cmnConsent = db.GetValue("PR_MAIN.CMN_CONSENT");
        // A consent value of "-5" is treated the same as a missing value, and ePayment.02 is left
        // unspecified.
        if (dsContains("ePayment.02") && !String.IsNullOrEmpty(cmnConsent) && !cmnConsent.Equals("-5"))
        {
            cg.ePayment02 = YesNoUnkConvert(db.GetValue("PR_MAIN.CMN_CONSENT"));
            cg.ePayment02Specified = true;
            certificateGroupFound = true;
        }
        else
            cg.ePayment02Specified = false;
        if (dsContains("ePayment.03") && !String.IsNullOrEmpty(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT")))
        {
            cg.ePayment03 = TZString(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT"));
            cg.ePayment03Specified = true;
            certificateGroupFound = true;
        }
        else
            cg.ePayment03Specified = false;
        // Reasons are not gated by dsContains. Each PR_PCS_REASON.ID becomes one ePayment.04
        // entry, in the order returned, with duplicates kept. The NEMSIS lookup result is parsed
        // as given, with no "Item" prefix added.
        if (db.GetValues("PR_PCS_REASON.ID").Count > 0)
        {
            List<ePaymentEPaymentCertificateGroupEPayment04> ePayment04List = new List<ePaymentEPaymentCertificateGroupEPayment04>();
            foreach (String reasonReason in db.GetValues("PR_PCS_REASON.ID"))
            {
                ePaymentEPaymentCertificateGroupEPayment04 ePayment04 = new ePaymentEPaymentCertificateGroupEPayment04();
                String v = db.NEMSISLookupByValue("TB_NEMSIS3_PCS_REASON", reasonReason, "nemsis3");
                ePayment04.Value = (Reason)EnumParse(typeof(Reason), v, true);
                ePayment04List.Add(ePayment04);
            }
            cg.ePayment04 = ePayment04List.ToArray();
            certificateGroupFound = true;
        }
        // The provider type for ePayment.05 is handled in its own method, which sets
        // certificateGroupFound itself.
        ProcessHealthCareProviderType(cg);

        if (dsContains("ePayment.06") && !db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_LNAME").Equals(""))
        {
            cg.ePayment06 = Format("ePayment.06", db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_LNAME"));
            certificateGroupFound = true;
        }
        if (dsContains("ePayment.07") && !db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_FNAME").Equals(""))
        {
            cg.ePayment07 = Format("ePayment.07", db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_FNAME"));
            certificateGroupFound = true;
        }
	}
    #endregion
    #region Insurance
    /// <summary>
    /// Writes the insured's date of birth as a date with no time part.
    /// </summary>
    private void ProcessDateOfBirthOfInsured(ePaymentEPaymentInsuranceGroup ig, DataRow dr)
    {
        if (dsContains("ePayment.60") && !String.IsNullOrEmpty(dr["DOB"].ToString()))
        {
            String v = dr["DOB"].ToString();
            // The first Parse uses the current culture. The text is then rewritten in the
            // invariant format, which ParseExact accepts because "h" also reads two-digit hours.
            // For example, "1980-03-05 14:30" gives "3/5/1980 02:30:00 PM" and then 1980-03-05
            // 00:00.
            v = DateTime.Parse(v).ToString("M/d/yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            DateTime dt = DateTime.ParseExact(v, "M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
            ig.ePayment60 = DateTime.Parse(dt.ToString("yyyy-MM-dd"));
            ig.ePayment60Specified = true;
            insuranceGroupFound = true;
        }
    }
    /// <summary>
    /// Collects up to four contact numbers into ePayment.59 in a fixed order: phone 1, phone 2, fax
    /// 1, fax 2.
    /// </summary>
    private void ProcessInsuranceCompanyPhoneNumbers(ePaymentEPaymentInsuranceGroup ig, DataRow dr)
    {
        List<ePaymentEPaymentInsuranceGroupEPayment59> ePaymentAdditionalVerificationTypeList = new List<ePaymentEPaymentInsuranceGroupEPayment59>();

        // Get phone, fax, and phone type information information.
        String phone1 = db.FormatPhone(dr["CO_PHONE"].ToString(), true);
        // A result of "--" from FormatPhone is treated the same as an empty number in every check
        // below.
        String phone2 = db.FormatPhone(dr["CO_PHONE2"].ToString(), true);
        String fax1 = db.FormatPhone(dr["CO_FAX1"].ToString(), true);
        String fax2 = db.FormatPhone(dr["CO_FAX2"].ToString(), true);
        String phoneType1 = db.StandardLookupByValue("tb_phone_types", dr["CO_PHONE_TYPE"].ToString(), "nemsis3", "ID");
        String phoneType2 = db.StandardLookupByValue("tb_phone_types", dr["CO_PHONE_TYPE2"].ToString(), "nemsis3", "ID");
        /* Base logic if and only if at least one phone (excluding "--") or one fax (excluding "--") is present. */
        if (!(((String.IsNullOrEmpty(phone1) || phone1.Equals("--")) && (String.IsNullOrEmpty(phone2) || phone2.Equals("--"))) && 
            ((String.IsNullOrEmpty(fax1) || fax1.Equals("--")) && (String.IsNullOrEmpty(fax2) || fax2.Equals("--")))))
        {
            // 3 cases for phone numbers (2 available phone, fax).
            if (!String.IsNullOrEmpty(phone1) && !phone1.Equals("--"))
            {
                ePaymentAdditionalVerificationTypeList.Add(SetPhoneNumberAndType(phone1, phoneType1));
            }
            if (!String.IsNullOrEmpty(phone2) && !phone2.Equals("--"))
            {
                ePaymentAdditionalVerificationTypeList.Add(SetPhoneNumberAndType(phone2, phoneType2));
            }
            if (!String.IsNullOrEmpty(fax1) && !fax1.Equals("--"))
            {
                ePaymentAdditionalVerificationTypeList.Add(SetFaxNumber(fax1));
            }
            if (!String.IsNullOrEmpty(fax2) && !fax2.Equals("--"))
            {
                ePaymentAdditionalVerificationTypeList.Add(SetFaxNumber(fax2));
            }
            // For example, if only CO_PHONE and CO_FAX2 are present, ePayment59 holds two entries:
            // the phone with its looked-up type, then the fax.
            ig.ePayment59 = ePaymentAdditionalVerificationTypeList.ToArray();
            insuranceGroupFound = true;
        }
    }
    /// <summary>
    /// Builds one ePayment.59 entry for a fax, always with the fixed PhoneNumberType Item9913001.
    /// </summary>
    private ePaymentEPaymentInsuranceGroupEPayment59 SetFaxNumber(string faxNumber)
    {
        ePaymentEPaymentInsuranceGroupEPayment59 ePaymentAdditionalVerificationType = new ePaymentEPaymentInsuranceGroupEPayment59();
        ePaymentAdditionalVerificationType.Value = faxNumber;
        ePaymentAdditionalVerificationType.PhoneNumberType = PhoneNumberType.Item9913001;
        ePaymentAdditionalVerificationType.PhoneNumberTypeSpecified = true;

        return ePaymentAdditionalVerificationType;
    }
    /// <summary>
    /// Builds a phone entry. An empty type or "0" leaves PhoneNumberType unspecified, so only the
    /// number is written.
    /// </summary>
    private ePaymentEPaymentInsuranceGroupEPayment59 SetPhoneNumberAndType(string phoneNumber, string type)
    {
        ePaymentEPaymentInsuranceGroupEPayment59 ePaymentAdditionalVerificationType = new ePaymentEPaymentInsuranceGroupEPayment59();
        ePaymentAdditionalVerificationType.Value = phoneNumber;
        if (!String.IsNullOrEmpty(type) && !type.Equals("0"))
        {
            ePaymentAdditionalVerificationType.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + type, true);
            ePaymentAdditionalVerificationType.PhoneNumberTypeSpecified = true;
        }

        return ePaymentAdditionalVerificationType;
    }
    /// <summary>
    /// Collects the special care provider types for the report into ePayment.42. It is not gated by
    /// dsContains.
    /// </summary>
    private void ProcessSpecialityCareProviders(ePayment payment) {
		List<ePaymentEPayment42> TC_PROVIDERS = new List<ePaymentEPayment42>();

		// Reads the pr_spec_care_provider rows for the current prid.
		DataTable dtTC = db.QueryPRTable("pr_spec_care_provider", prid, false);
		foreach(DataRow drTC in dtTC.Rows)
		{
			if(!String.IsNullOrEmpty(drTC["ID"].ToString()))
			{
				ePaymentEPayment42 scp = new ePaymentEPayment42();
				// ENUM - SCP_TYPE
				String tci = "EPAYMENT42_SCT = " + drTC["ID"].ToString();
				// Each provider ID is mapped to a version-specific NEMSIS code, using only the
				// licensure rows filtered to ePayment.42.
				String nId = GetNemsisCodeBasedOnNemsisCodeVersion(drTC["ID"].ToString(), "TB_NEMSIS3_LICENSURE_MASTER", tci, "NEMSIS_NODE_FILTER = 'ePayment.42'");
				if(nId.Equals("-1")) {
					// Skip if code is -1 - no nemsis node is specified for this element.
					continue;
				}
				scp.Value = (TransportCareProvider)EnumParse(typeof(TransportCareProvider),
							"Item" + nId, true);
                // SET UNIQUE - CHECK
                if (
						TC_PROVIDERS.Find(delegate(ePaymentEPayment42 item)
							{
								return item.Value == scp.Value;
							}) == null)
				{
					TC_PROVIDERS.Add(scp);
				}
			}
		}
        // If no rows map, ePayment42 is left as it was instead of being set to an empty array.
        if(TC_PROVIDERS.Count > 0)
			payment.ePayment42 = TC_PROVIDERS.ToArray();
	}

    /// <summary>
    /// Sets ePayment.05 from PHYSICIAN_CERT_SIGNED_BY. The stored value may already be one of the
    /// six allowed codes, or it may be a local ID that needs mapping.
    /// </summary>
    private void ProcessHealthCareProviderType(ePaymentEPaymentCertificateGroup cg)
    {
        String physicianCertSignedBy = db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY");
        if (dsContains("ePayment.05") && !String.IsNullOrEmpty(physicianCertSignedBy))
        {
            /*
             * ePayment.05 is limited to 6 values.
             * 2605001	Nurse Practitioner
             * 2605003	Physician Assistant
             * 2605005	Physician (MD or DO) or Medical Officer
             * 2605007	Registered Nurse - RN
             * 2605009	Licensed Practical Nurse/Licensed Vocational Nurse
             * 2605011	None of the Above
             */
            List<String> EPAYMENT05_LIMIT_LIST = new List<string>() { "2605001", "2605003", "2605005", "2605007", "2605009", "2605011" };
            // A value that is already an allowed code is parsed directly, with no table lookup.
            if (EPAYMENT05_LIMIT_LIST.Contains(physicianCertSignedBy))
            {
                cg.ePayment05 = (HealthcareProviderType)EnumParse(typeof(HealthcareProviderType), "Item" + physicianCertSignedBy, true);
                cg.ePayment05Specified = true;
                certificateGroupFound = true;
            }
            else
            {
                // Otherwise the value is treated as a TB_PCS_PROVIDER_TYPE row ID. StandardLookup
                // is given the field name rather than the value.
                string domesticId = "ID = " + physicianCertSignedBy;
                string standard = db.StandardLookup("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_BY", "nemsis3");
                string nemsisId = GetNemsisCodeBasedOnNemsisCodeVersion(standard, "TB_PCS_PROVIDER_TYPE", domesticId, "");
                // A result of "-1" means there is no mapping. In that case ePayment05Specified is
                // left unchanged and the flag is not set.
                if (!nemsisId.Equals("-1"))
                {
                    cg.ePayment05 = (HealthcareProviderType)EnumParse(typeof(HealthcareProviderType), "Item" + nemsisId, true);
                    cg.ePayment05Specified = true;
                    certificateGroupFound = true;
                }
            }
        }
        else
            cg.ePayment05Specified = false;
    }
    #endregion
}
