using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Builds the ePayment section for one record. Each element is written only when dsContains
    /// reports it for the dataset, and optional groups are attached only when at least one of their
    /// fields was filled.
    /// </summary>
    public ePayment Payment(DispositionUtil thisDisposition)
    {
        ePayment payment = new ePayment();
        ePaymentEPayment01 ePayment01 = new ePaymentEPayment01();
        if (dsContains("ePayment.01"))
        {
            string primaryMethod = db.StandardLookup("PR_PAYMENT.PRIMARY_PAYMETHOD", "nemsis3");
            // An empty lookup is reported as not recorded. A value IsNull accepts is passed
            // through as the NV code itself, and only other values are parsed as a payment method.
            if (string.IsNullOrEmpty(primaryMethod)) ePayment01.NV = NOTRECORDED;
            else if (IsNull(primaryMethod)) ePayment01.NV = primaryMethod;
            else ePayment01.Value = (PrimaryMethodOfPayment)EnumParse(typeof(PrimaryMethodOfPayment), db.NEMSISLookup("PR_PAYMENT.PRIMARY_PAYMETHOD", "nemsis3"), true);
        }
        else
        {
            // When the element is not in the dataset, it is still emitted, marked not applicable.
            ePayment01.NV = NOTAPPLICABLE;
        }

        payment.ePayment01 = ePayment01;
        ePaymentEPaymentCertificateGroup e = new ePaymentEPaymentCertificateGroup();
        CertificateGroup(e);
        // The certificate group is attached only when CertificateGroup set the flag for at least
        // one field.
        if (certificateGroupFound) payment.ePaymentCertificateGroup = e;

        // The residency code is looked up twice. This check only keeps an empty lookup from
        // reaching EnumParse.
        if (dsContains("ePayment.08") && !db.GetValue(PATIENTTABLE + ".RESIDENT").Equals("") && !string.IsNullOrEmpty(db.NEMSISLookup(PATIENTTABLE + ".RESIDENT", "nemsis3")))
        {
            payment.ePayment08 = (ResidencyStatusOfThePatient)EnumParse(typeof(ResidencyStatusOfThePatient), db.NEMSISLookup(PATIENTTABLE + ".RESIDENT", "nemsis3"), true);
            payment.ePayment08Specified = true;
        }
        else
            payment.ePayment08Specified = false;

        ///////////////////
        // Insurance Group
        ///////////////////
        List<ePaymentEPaymentInsuranceGroup> ig_list = new List<ePaymentEPaymentInsuranceGroup>();
        foreach (DataRow dr in db.GetRows("V_PT_BILLING_RPT", "", ""))
        {
            ePaymentEPaymentInsuranceGroup ig = new ePaymentEPaymentInsuranceGroup();
            InsuranceGroup(ig, dr);
            if (insuranceGroupFound) ig_list.Add(ig);
            // InsuranceGroup only ever sets this flag to true. Resetting it after each row keeps
            // an empty policy row from being added just because an earlier row had data.
            insuranceGroupFound = false;
        }
        if (ig_list.Count > 0) payment.ePaymentInsuranceGroup = ig_list.ToArray();

        /////////////////////////
        // Closest Relative Group
        /////////////////////////
        ePaymentEPaymentClosestRelativeGroup rg = new ePaymentEPaymentClosestRelativeGroup();
        closestRelativeGroupFound = ClosestRelative(rg);
        if (closestRelativeGroupFound) payment.ePaymentClosestRelativeGroup = rg;

        //////////////////
        // Employer Group
        //////////////////
        ePaymentEPaymentEmployerGroup eg = new ePaymentEPaymentEmployerGroup();
        employerGroupFound = Employer(eg);
        if (employerGroupFound) payment.ePaymentEmployerGroup = eg;

        if (dsContains("ePayment.40") && !string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.response_code", "emergency_response")))
        {
            payment.ePayment40Specified = true;
            string r = db.StandardLookup("PR_MAIN.RESPONSE_CODE", "emergency_response");
            // Only "1" and "0" map to an urgency. Any other code turns the specified flag back
            // off.
#if NEMSIS350
            if (r.Equals("1")) payment.ePayment40 = ResponseUrgency.Item2640001;
            else if (r.Equals("0")) payment.ePayment40 = ResponseUrgency.Item2640003;
#else
            if (r.Equals("1")) payment.ePayment40 = ResponseUrgency.Emergency;
            else if (r.Equals("0")) payment.ePayment40 = ResponseUrgency.NonEmergency;
#endif
            else payment.ePayment40Specified = false;
        }
        else
            payment.ePayment40Specified = false;

        //////////////////////////
        // Transport Assessment
        //////////////////////////
        DataRow[] rows = db.GetRows("PR_TRANSPORT_ASSESS", "", "");
        if (dsContains("ePayment.41") && rows.Length != 0)
        {
            List<ePaymentEPayment41> t = new List<ePaymentEPayment41>();
            foreach (DataRow dr in rows)
            {
                ePaymentEPayment41 eP41 = new ePaymentEPayment41();
                eP41.Value = (TransportAssessment)EnumParse(typeof(TransportAssessment), db.NEMSISLookupByValue("tb_nemsis3_transport_assess", dr["ID"].ToString(), "nemsis3"), true);
                t.Add(eP41);
            }

            payment.ePayment41 = t.ToArray();
        }

        //////////////////////////
        // Special Care Providers
        //////////////////////////
        if (dsContains("ePayment.42"))
        {
            ProcessSpecialityCareProviders(payment);
        }

        DataRow[] trows = db.GetRows("PR_CMS_TRANSPORT_REASON");
        ///////////////////
        // Transport Reason
        ///////////////////
        if (dsContains("ePayment.44") && trows.Length != 0)
        {
            var tr_list = new List<ePaymentEPayment44>();
            foreach (DataRow dr in trows)
            {
                var tr = new ePaymentEPayment44();
                tr.Value = (AmbulanceReasonCode)EnumParse(typeof(AmbulanceReasonCode), db.StandardLookupByValue("TB_NEMSIS3_AMBTRANS_REASON", dr["ID"].ToString(), "nemsis3", "ID"), true);
                tr_list.Add(tr);
            }

            payment.ePayment44 = tr_list.ToArray();
        }

        if (dsContains("ePayment.45") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.ROUND_TRIP_PURPOSE_DESCR")))
        {
            payment.ePayment45 = Format("ePayment.45", db.GetValue("PR_PAYMENT.ROUND_TRIP_PURPOSE_DESCR"));
        }

        if (dsContains("ePayment.46") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.STRETCHER_PURPOSE_DESCR")))
        {
            payment.ePayment46 = Format("ePayment.46", db.GetValue("PR_PAYMENT.STRETCHER_PURPOSE_DESCR"));
        }

        /////////////////////////////
        // Ambulance Conditions
        /////////////////////////////
        DataRow[] aRows = db.GetRows("PR_CMS_AMB_CONDITION_IND");
        if (dsContains("ePayment.47") && aRows.Length != 0)
        {
            List<ePaymentEPayment47> cInd = new List<ePaymentEPayment47>();
            foreach (DataRow dr in aRows)
            {
                ePaymentEPayment47 cInd47 = new ePaymentEPayment47();
                if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                {

                    // Convert.ToInt32 throws on a non-numeric ID. Only empty IDs are filtered out
                    // before this line.
                    int nemsisCode = Convert.ToInt32(dr["ID"].ToString());
                    // An ID of 10 is never exported. IDs 2 and 3 are both written as 12, so they
                    // collapse into the same indicator.
                    if (nemsisCode != 10)
                    {
                        if (nemsisCode == 2 || nemsisCode == 3)
                            nemsisCode = 12;

                        // The enum name is "Item" plus the code padded to two digits. For example,
                        // 5 becomes "Item05" and 12 becomes "Item12".
                        cInd47.Value = (AmbulanceConditionsIndicator)EnumParse(typeof(AmbulanceConditionsIndicator), "Item" + nemsisCode.ToString("D2"), true);
                        cInd.Add(cInd47);
                    }
                }
            }

            if (cInd.Count > 0) payment.ePayment47 = cInd.ToArray();
        }

        /////////////////////////////
        // Closes Hosp Mileage
        /////////////////////////////
        decimal mile = 0;
        if (dsContains("ePayment.48") && !db.GetValue("PR_PAYMENT.MILEAGE_CLOSEST_HOSPITAL").Equals(""))
        {

            // Only a parsed mileage of at least 1 is written, so "12.5" gives 12.5. A failed parse
            // leaves mile at 0.
            if (decimal.TryParse(db.GetValue("PR_PAYMENT.MILEAGE_CLOSEST_HOSPITAL"), out mile) && mile >= 1)
            {
                payment.ePayment48 = mile;
                payment.ePayment48Specified = true;
            }
        }
        // A mileage that was absent, not numeric or zero is never flagged as specified.
        if (mile == 0) payment.ePayment48Specified = false;

        /////////////////////////////
        // ALS
        /////////////////////////////
        if (dsContains("ePayment.49") && !string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.ALS_ASSESSMENT", "nemsis3")))
        {
            payment.ePayment49 = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MAIN.ALS_ASSESSMENT", "nemsis3").ToString(), true);
            payment.ePayment49Specified = true;
        }
        else
            payment.ePayment49Specified = false;

        /////////////////////////////
        // Service Level
        /////////////////////////////
        var ePayment50 = new ePaymentEPayment50();
        if (dsContains("ePayment.50") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.CMS_SVCLEVEL")))
        {
            string serviceLevel = (db.StandardLookup("PR_MAIN.CMS_SVCLEVEL", "nemsis3")).ToString();
            // A disposition where payment does not apply always overrides the stored service level
            // with not applicable.
            if (!thisDisposition.PaymentApplicable) ePayment50.NV = NOTAPPLICABLE;
            else if (IsNull(serviceLevel)) ePayment50.NV = serviceLevel;
            else ePayment50.Value = (CMSServiceLevel)EnumParse(typeof(CMSServiceLevel), "Item" + serviceLevel, true);
        }
        else
        {
            // This covers both a missing element and an empty service level, so ePayment.50 is
            // always present.
            ePayment50.NV = NOTRECORDED;
        }
        payment.ePayment50 = ePayment50;


        //Condition Code
        DataRow[] crows = db.GetRows("PR_CMS_CODING", "CONDITION IS NOT NULL");
        if (dsContains("ePayment.51") && crows.Length != 0)
        {
            var ccd_list = new List<ePaymentEPayment51>();
            foreach (DataRow dr in crows)
            {
                var ccd = new ePaymentEPayment51();
                ccd.Value = db.StandardLookupByValue("TB_NHTSA_CONDITIONCODES", dr["CONDITION"].ToString(), "NEMSIS3", "ID");
                // Condition IDs without a mapping are dropped rather than emitted blank.
                if (!string.IsNullOrEmpty(ccd.Value)) ccd_list.Add(ccd);
            }

            payment.ePayment51 = ccd_list.ToArray();
        }

        //Condition Modifier
        DataRow[] mrows = db.GetRows("PR_CMS_CODING", "MODIFIER IS NOT NULL");
        if (dsContains("ePayment.52") && mrows.Length != 0)
        {
            var modifier_list = new List<ePaymentEPayment52>();
            foreach (DataRow dr in mrows)
            {
                var modifier = new ePaymentEPayment52();
                string v = db.StandardLookupByValue("TB_NHTSA_CONDITION_MODIFIER", dr["MODIFIER"].ToString(), "nemsis3", "ID");
                // Modifiers without a mapping are skipped, and the element is attached only when
                // one remains.
                if (!string.IsNullOrEmpty(v))
                {
                    modifier.Value = (CMSTransportationIndicator)EnumParse(typeof(CMSTransportationIndicator), v, true);
                    modifier_list.Add(modifier);
                }
            }
            if (modifier_list.Count > 0) payment.ePayment52 = modifier_list.ToArray();
        }

        if (dsContains("ePayment.53") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.TRANSPORT_AUTHORIZATION_CODE")))
        {
            payment.ePayment53 = Format("ePayment.53", db.GetValue("PR_PAYMENT.TRANSPORT_AUTHORIZATION_CODE"));
        }

        // Authorization payer
        if (dsContains("ePayment.54") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.AUTHORIZATION_PAYOR")))
        {
            payment.ePayment54 = Format("ePayment.54", db.GetValue("PR_PAYMENT.AUTHORIZATION_PAYOR"));
        }

        if (dsContains("ePayment.57") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.X12_PAYER_TYPE")))
        {
            string payerType = "";
            int iPayerType = 0;
            // A numeric payer type gets the "Item" prefix, so "16" becomes "Item16". Parsing drops
            // leading zeros, so "09" becomes "Item9". Text that isn't numeric is used as the enum
            // name as it stands.
            if (int.TryParse(db.GetValue("PR_PAYMENT.X12_PAYER_TYPE").ToString(), out iPayerType))
                payerType = "Item" + iPayerType.ToString();
            else
                payerType = db.GetValue("PR_PAYMENT.X12_PAYER_TYPE");

            payment.ePayment57 = (PayerType)EnumParse(typeof(PayerType), payerType, true);
            payment.ePayment57Specified = true;
        }
        else
        {
            payment.ePayment57Specified = false;
        }

        DataRow[] sirows = db.GetRows("PR_SUPPLIES_USED");
        var supplyItemGroupList = new List<ePaymentEPaymentSupplyItemGroup>();
        foreach (DataRow dr in sirows)
        {
            ePaymentEPaymentSupplyItemGroup sig = new ePaymentEPaymentSupplyItemGroup();
            string name = db.StandardLookupByValue("SUP_SUPPLIES", dr["SUPPLY_ID"].ToString(), "NAME", "ID");
            // Name and quantity are each optional. A supply row is still added, and the group is
            // emitted, even when both are blank.
            if (!name.Equals("")) sig.ePayment55 = Format("ePayment.55", name);
            if (!dr["QTY"].Equals("")) sig.ePayment56 = Format("ePayment.56", dr["QTY"].ToString());
            supplyItemGroupList.Add(sig);
            supplyItemGroupFound = true;
        }

        if (supplyItemGroupFound) payment.ePaymentSupplyItemGroup = supplyItemGroupList.ToArray();
        
        return payment;
    }

    /// <summary>
    /// Fills the employer group and returns true when at least one employer field was written.
    /// </summary>
    private bool Employer(ePaymentEPaymentEmployerGroup eg)
    {
        bool athingpassed = false;

        //Employer Name
        if (dsContains("ePayment.33") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".NAME")))
        {
            eg.ePayment33 = Format("ePayment.33", db.GetValue(EMPLOYERTABLE + ".NAME"));
            athingpassed = true;
        }

        //Employer Street Address
        if (dsContains("ePayment.34"))
        {
            ePaymentEPaymentEmployerGroupEPayment34 address = new ePaymentEPaymentEmployerGroupEPayment34();

            string StreetAddress_1 = db.GetValue(EMPLOYERTABLE + ".ADDR1");
            string StreetAddress_2 = db.GetValue(EMPLOYERTABLE + ".ADDR2");
            // Either address line is enough. When only the second line is filled, it is written as
            // the main value.
            if (!string.IsNullOrWhiteSpace(StreetAddress_1) || !string.IsNullOrWhiteSpace(StreetAddress_2.Trim()))
            {
                if (!string.IsNullOrWhiteSpace(StreetAddress_1.Trim()))
                {
                    address.Value = Format("ePayment.34", StreetAddress_1);
                    if (!string.IsNullOrWhiteSpace(StreetAddress_2.Trim())) address.StreetAddress2 = Format("ePayment.34", StreetAddress_2);
                }
                else { address.Value = Format("ePayment.34", StreetAddress_2); }

                athingpassed = true;
                eg.ePayment34 = address;
            }
        }

        //Employer City
        if (dsContains("ePayment.35") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".CITY")))
        {
            eg.ePayment35 = Format("ePayment.35", db.GetValue(EMPLOYERTABLE + ".CITY"));
            athingpassed = true;
        }

        //Employer State
        if (dsContains("ePayment.36") && !db.GetValue(EMPLOYERTABLE + ".STATE").Equals(""))
        {
            string state = db.StandardLookup(EMPLOYERTABLE + ".STATE", "FIPS");
            // State FIPS codes are padded to two digits, so "6" becomes "06". A non-numeric lookup
            // result would throw here.
            if (!string.IsNullOrEmpty(state)) state = Convert.ToInt32(state).ToString("00");
            eg.ePayment36 = Format("ePayment.36", state);
            athingpassed = true;
        }

        //Employer Zip
        if (dsContains("ePayment.37") && !db.GetValue(EMPLOYERTABLE + ".ZIP").Equals(""))
        {
            eg.ePayment37 = Format("ePayment.37", db.GetValue(EMPLOYERTABLE + ".ZIP"));
            athingpassed = true;
        }

        //Employer Country
        if (dsContains("ePayment.38") && !db.StandardLookup(EMPLOYERTABLE + ".COUNTRY", "FIPS").Equals(""))
        {
            eg.ePayment38 = (db.StandardLookup(EMPLOYERTABLE + ".COUNTRY", "FIPS")).ToString();
            athingpassed = true;
        }

        //Employer Phone Number
        if (dsContains("ePayment.39") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".PHONE")))
        {
            ePaymentEPaymentEmployerGroupEPayment39 employerPhoneNumber = new ePaymentEPaymentEmployerGroupEPayment39();
            employerPhoneNumber.Value = db.FormatPhone(db.GetValue(EMPLOYERTABLE + ".PHONE"), false);
            if (!string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".PHONE_TYPE")))
            {
                employerPhoneNumber.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + db.GetValue(EMPLOYERTABLE + ".PHONE_TYPE"), true);
                employerPhoneNumber.PhoneNumberTypeSpecified = true;
            }
            else
            {
                // A missing employer phone type defaults to Business, so the type is always marked
                // specified.
#if NEMSIS350
                employerPhoneNumber.PhoneNumberType = PhoneNumberType.Item9913009;
#else
                employerPhoneNumber.PhoneNumberType = PhoneNumberType.Business;
#endif
                employerPhoneNumber.PhoneNumberTypeSpecified = true;
            }

            eg.ePayment39 = employerPhoneNumber;
            athingpassed = true;
        }

        return athingpassed;
    }
    /// <summary>
    /// Fills the closest relative group from a single relative row. Returns true when any field
    /// other than the relationship was written.
    /// </summary>
    private bool ClosestRelative(ePaymentEPaymentClosestRelativeGroup rg)
    {
        bool athingpassed = false;

        // populate closest relative group from db table for PR_PTRELATIVES
        // get the next of kin first, if there are multiple next of kins, we use the first one by default
        DataRow[] rows = db.GetRows("PR_PTRELATIVES", "NOK=1", "");
        // Next of kin (NOK=1) is preferred. If no such row exists, any relative is used, and only
        // the first row is read.
        if (rows.Length < 1) rows = db.GetRows("PR_PTRELATIVES");
        if (rows.Length != 0)
        {
            DataRow r = rows[0];
            // Closest Relative's Last Name
            if (dsContains("ePayment.23") && !string.IsNullOrEmpty(r["LNAME"].ToString()))
            {
                rg.ePayment23 = Format("ePayment.23", r["LNAME"].ToString());
                athingpassed = true;
            }

            // Closest Relative's First Name
            if (dsContains("ePayment.24") && !string.IsNullOrEmpty(r["FNAME"].ToString()))
            {
                rg.ePayment24 = Format("ePayment.24", r["FNAME"].ToString());
                athingpassed = true;
            }

            // Closest Relative's Middle Name
            if (dsContains("ePayment.25") && !string.IsNullOrEmpty(r["MNAME"].ToString()))
            {
                rg.ePayment25 = Format("ePayment.25", r["MNAME"].ToString());
                athingpassed = true;
            }

            // Closest Relative's Street Address
            if (dsContains("ePayment.26"))
            {
                string StreetAddress_1 = r["ADDR1"].ToString();
                string StreetAddress_2 = r["ADDR2"].ToString();

                // Either line is enough. A lone second line becomes the main address value.
                if (!string.IsNullOrWhiteSpace(StreetAddress_1) || !string.IsNullOrWhiteSpace(StreetAddress_2))
                {
                    ePaymentEPaymentClosestRelativeGroupEPayment26 address = new ePaymentEPaymentClosestRelativeGroupEPayment26();

                    if (!string.IsNullOrWhiteSpace(StreetAddress_1))
                    {
                        address.Value = Format("ePayment.26", StreetAddress_1);
                        if (!string.IsNullOrWhiteSpace(StreetAddress_2)) address.StreetAddress2 = Format("ePayment.26", StreetAddress_2);
                    }
                    else { address.Value = Format("ePayment.26", StreetAddress_2); }

                    rg.ePayment26 = address;
                    athingpassed = true;
                }
            }

            // Closest Relative's City
            if (dsContains("ePayment.27") && !string.IsNullOrEmpty(r["CITY"].ToString()))
            {
                rg.ePayment27 = Format("ePayment.27", r["CITY"].ToString());
                athingpassed = true;
            }

            // Closest Relative's State
            if (dsContains("ePayment.28") && !r["STATE"].Equals(""))
            {
                string state = db.StandardLookupByValue("TB_STATE", r["STATE"].ToString(), "FIPS", "ID");
                // Same two-digit padding as for the employer state. For example, "9" becomes "09".
                if (!string.IsNullOrEmpty(state)) state = Convert.ToInt32(state).ToString("00");
                rg.ePayment28 = state;
                athingpassed = true;
            }

            // Closest Relative's Zip
            if (dsContains("ePayment.29") && !r["ZIP"].Equals(""))
            {
                rg.ePayment29 = Format("ePayment.29", r["ZIP"].ToString());
                athingpassed = true;
            }

            // Closest Relative's Country 
            if (dsContains("ePayment.30") && !r["COUNTRY"].Equals(""))
            {
                rg.ePayment30 = Format("ePayment.30", db.StandardLookupByValue("TB_COUNTRY", r["COUNTRY"].ToString(), "FIPS", "ID"));
                athingpassed = true;
            }


            // Closest Relative's Phone Number
            // Pull from PR_PT_PHONE with PTID = r["RELATED_PTID"]
            if (dsContains("ePayment.31"))
            {
                List<ePaymentEPaymentClosestRelativeGroupEPayment31> pn = new List<ePaymentEPaymentClosestRelativeGroupEPayment31>();
                DataRow[] drs = db.GetRows("PR_PT_PHONE");
                foreach (DataRow dr in drs)
                {
                    // Phones are matched to the relative through RELATED_PTID. Empty numbers and
                    // the literal text "null" are skipped.
                    if (dr["PTID"].ToString().Equals(r["RELATED_PTID"].ToString()) && !string.IsNullOrEmpty(dr["PHONE_NUMBER"].ToString()) && !dr["PHONE_NUMBER"].Equals("null"))
                    {
                        ePaymentEPaymentClosestRelativeGroupEPayment31 phone = new ePaymentEPaymentClosestRelativeGroupEPayment31();
                        phone.Value = db.FormatPhone(dr["PHONE_NUMBER"].ToString(), false);

                        // The phone type is optional here. A blank NEMSIS3 column leaves it
                        // unspecified rather than defaulted.
                        if (!dr["NEMSIS3"].ToString().Equals(""))
                        {
                            phone.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + dr["NEMSIS3"].ToString(), true);
                            phone.PhoneNumberTypeSpecified = true;
                        }
                        else
                            phone.PhoneNumberTypeSpecified = false;

                        pn.Add(phone);
                    }
                }
                if (pn.Count > 0) rg.ePayment31 = pn.ToArray();
            }

            // Closest Relative's Relationship to Patient
            if (dsContains("ePayment.32") && !string.IsNullOrEmpty(r["RELATED_TYPE"].ToString())
                && !string.IsNullOrEmpty(db.NEMSISLookupByValue("TB_PT_RELATIVES", r["RELATED_TYPE"].ToString(), "nemsis3")))
            {
                rg.ePayment32 = (ClosestRelativeGuardianRelationship)EnumParse(typeof(ClosestRelativeGuardianRelationship), db.NEMSISLookupByValue("TB_PT_RELATIVES", r["RELATED_TYPE"].ToString(), "nemsis3"), true);
                rg.ePayment32Specified = true;
            }
            else
                rg.ePayment32Specified = false;
        }

        return athingpassed;
    }

#if !NEMSIS350
    /// <summary>
    /// Fills one insurance group from a billing row and sets insuranceGroupFound when any field is
    /// written. The caller must reset the flag between rows.
    /// </summary>
    private void InsuranceGroup(ePaymentEPaymentInsuranceGroup ig, DataRow dr)
    {

        //Health Insurance Plan ID
        if (dsContains("ePayment.09") && !string.IsNullOrEmpty(dr["X12_HEALTH_PLAN_ID"].ToString()))
        {
            string id = Format("ePayment.09", dr["X12_HEALTH_PLAN_ID"].ToString());
            if (!string.IsNullOrEmpty(id))
            {
                ig.ePayment09 = id;
                insuranceGroupFound = true;
            }
        }

        //Insurance Company Name
        if (dsContains("ePayment.10") && !dr["COMPANY"].Equals(""))
        {
            ig.ePayment10 = Format("ePayment.10", dr["COMPANY"].ToString());
            insuranceGroupFound = true;
        }

        //Payment Priority
        if (dsContains("ePayment.11") && !string.IsNullOrEmpty(dr["PRIORITY"].ToString()) && !dr["PRIORITY"].Equals("0"))
        {
            string p = db.StandardLookupByValue("TB_BILL_PAYOR_PRIORITY", dr["PRIORITY"].ToString(), "nemsis3", "ID");
            // When the priority ID has no nemsis3 mapping, this fixed code is used instead, so a
            // recorded priority always produces a value.
            if (string.IsNullOrEmpty(p)) p = "2611001";
            ig.ePayment11 = (InsuranceCompanyBillingPriority)EnumParse(typeof(InsuranceCompanyBillingPriority), "Item" + p, true);
            ig.ePayment11Specified = true;
            insuranceGroupFound = true;
        }
        else ig.ePayment11Specified = false;

        //Insurance Company Address
        if (dsContains("ePayment.12"))
        {

            string StreetAddress_1 = dr["ADDR1"].ToString();
            string StreetAddress_2 = dr["ADDR2"].ToString();

            // Either line is enough. A lone second line becomes the main address value.
            if (!string.IsNullOrWhiteSpace(StreetAddress_1) || !string.IsNullOrWhiteSpace(StreetAddress_2))
            {
                ePaymentEPaymentInsuranceGroupEPayment12 address = new ePaymentEPaymentInsuranceGroupEPayment12();

                if (!string.IsNullOrWhiteSpace(StreetAddress_1))
                {
                    address.Value = Format("ePayment.12", StreetAddress_1);
                    if (!string.IsNullOrWhiteSpace(StreetAddress_2)) address.StreetAddress2 = Format("ePayment.12", StreetAddress_2);
                }
                else { address.Value = Format("ePayment.12", StreetAddress_2); }

                ig.ePayment12 = address;
                insuranceGroupFound = true;
            }
        }

        //Insurance Company City
        if (dsContains("ePayment.13") && !string.IsNullOrEmpty(dr["CITY"].ToString()))
        {
            ig.ePayment13 = Format("ePayment.13", dr["CITY"].ToString());
            insuranceGroupFound = true;
        }

        //Insurance Company State
        if (dsContains("ePayment.14") && !string.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            string state = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", "ID");
            // Same two-digit FIPS padding, for example "4" becomes "04".
            if (!string.IsNullOrEmpty(state)) state = Convert.ToInt32(state).ToString("00");
            ig.ePayment14 = state;
            insuranceGroupFound = true;
        }

        //Insurance Company Zip
        if (dsContains("ePayment.15") && !string.IsNullOrEmpty(dr["ZIP"].ToString()))
        {
            ig.ePayment15 = Format("ePayment.15", dr["ZIP"].ToString());
            insuranceGroupFound = true;
        }

        //Insurance Company Country
        if (dsContains("ePayment.16") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()))
        {
            ig.ePayment16 = db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", "ID");
            insuranceGroupFound = true;
        }

        //Insurance Group ID or Plan Name
        if (dsContains("ePayment.17") && !string.IsNullOrEmpty(dr["GROUPNUM"].ToString()))
        {
            ig.ePayment17 = Format("ePayment.17", dr["GROUPNUM"].ToString());
            insuranceGroupFound = true;
        }

        //Insurance Policy or Subscriber ID Number
        if (dsContains("ePayment.18") && !string.IsNullOrEmpty(dr["POLICYNUM"].ToString()))
        {
            ig.ePayment18 = Format("ePayment.18", dr["POLICYNUM"].ToString());
            insuranceGroupFound = true;
        }

        //Subscriber's / Guarantor's Last Name
        if (dsContains("ePayment.19") && !string.IsNullOrEmpty(dr["GUARANTOR_LNAME"].ToString()))
        {
            ig.ePayment19 = Format("ePayment.19", dr["GUARANTOR_LNAME"].ToString());
            insuranceGroupFound = true;
        }

        //Subscriber's / Guarantor's First Name
        if (dsContains("ePayment.20") && !string.IsNullOrEmpty(dr["GUARANTOR_FNAME"].ToString()))
        {
            ig.ePayment20 = Format("ePayment.20", dr["GUARANTOR_FNAME"].ToString());
            insuranceGroupFound = true;
        }

        //Subscriber's / Guarantor's Middle Name
        if (dsContains("ePayment.21") && !string.IsNullOrEmpty(dr["GUARANTOR_MNAME"].ToString()))
        {
            ig.ePayment21 = Format("ePayment.21", dr["GUARANTOR_MNAME"].ToString());
            insuranceGroupFound = true;
        }

        //Patient Relationship to Subscriber
        if (dsContains("ePayment.22"))
        {
            if (!string.IsNullOrEmpty(dr["RELATED_ID"].ToString()))
            {
                long relatedId;
                // A RELATED_ID that is not numeric yields no rows, so only a parsed long is placed
                // in the query text.
                DataRow[] r = long.TryParse(dr["RELATED_ID"].ToString(), out relatedId)
                    ? db.QueryCodeTable("TB_PT_RELATIVES", "ID = " + relatedId.ToString(), "*", false)
                    : new DataRow[0];
                if (r.Length != 0)
                {
                    string nemsisCode = r[0]["nemsis3_relationto_patient"].ToString();
                    ig.ePayment22 = (RelationshipToInsured)EnumParse(typeof(RelationshipToInsured), "Item" + nemsisCode, true);
                    ig.ePayment22Specified = true;
                }
            }
            else if (!string.IsNullOrEmpty(dr["GUAR_PTID"].ToString()) && dr["GUAR_PTID"].ToString().Equals(dr["PTID"].ToString()))
            {
                ig.ePayment22 = RelationshipToInsured.Self;
                ig.ePayment22Specified = true;
            }
            else
                ig.ePayment22Specified = false;

            // The group counts as found whenever ePayment.22 is in the dataset, even if no
            // relationship could be set.
            insuranceGroupFound = true;
        }

        //Group Name
        if (dsContains("ePayment.58") && !string.IsNullOrEmpty(dr["GROUP_NAME"].ToString()))
        {
            ig.ePayment58 = Format("ePayment.58", dr["GROUP_NAME"].ToString());
            insuranceGroupFound = true;
        }
    }

    /// <summary>
    /// Fills the certificate group and sets certificateGroupFound for each field written. The flag
    /// is never cleared here.
    /// </summary>
    private void CertificateGroup(ePaymentEPaymentCertificateGroup cg)
    {
        // Certificate to Treat Indicator
        string certificateIndicator = db.GetValue("PR_MAIN.CMN_CONSENT");
        // A consent value of "-5" is treated as absent.
        if (dsContains("ePayment.02") && !string.IsNullOrEmpty(certificateIndicator) && !certificateIndicator.Equals("-5"))
        {
            cg.ePayment02 = YesNoUnkConvert(db.GetValue("PR_MAIN.CMN_CONSENT"));
            cg.ePayment02Specified = true;
            certificateGroupFound = true;
        }
        else
            cg.ePayment02Specified = false;

        // Certificate to Treat Date
        if (dsContains("ePayment.03") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT").ToString()))
        {
            cg.ePayment03 = TZString(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT"));
            cg.ePayment03Specified = true;
            certificateGroupFound = true;
        }
        else
            cg.ePayment03Specified = false;

        // Reason Patient Not Physically Able to Sign
        if (db.GetValues("PR_PCS_REASON.ID").Count > 0)
        {
            List<ePaymentEPaymentCertificateGroupEPayment04> pcs_reason = new List<ePaymentEPaymentCertificateGroupEPayment04>();
            foreach (string id in db.GetValues("PR_PCS_REASON.ID"))
            {
                ePaymentEPaymentCertificateGroupEPayment04 reason = new ePaymentEPaymentCertificateGroupEPayment04();
                reason.Value = (Reason)EnumParse(typeof(Reason), db.NEMSISLookupByValue("TB_NEMSIS3_PCS_REASON", id, "nemsis3"), true);
                pcs_reason.Add(reason);
            }
            cg.ePayment04 = pcs_reason.ToArray();
            certificateGroupFound = true;
        }

        //Type of Health Care Provider Completing Certification Statement
        ProcessHealthCareProviderType(cg);

        // Physician Last Name
        if (dsContains("ePayment.06") && !db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_LNAME").Equals(""))
        {
            cg.ePayment06 = Format("ePayment.06", db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_LNAME"));
            certificateGroupFound = true;
        }

        // Physician First Name
        if (dsContains("ePayment.07") && !db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_FNAME").Equals(""))
        {
            cg.ePayment07 = Format("ePayment.07", db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_FNAME"));
            certificateGroupFound = true;
        }
#endif


    }
#if !NEMSIS350

    /// <summary>
    /// Special care providers correlate to spec_care_provider.id
    /// </summary>
    private void ProcessSpecialityCareProviders(ePayment payment)
    {
        // Reads the special care providers for this record and attaches ePayment.42 only when at
        // least one maps to a code.
        List<ePaymentEPayment42> specialCareList = new List<ePaymentEPayment42>();
        DataTable dt = db.QueryPRTable("pr_spec_care_provider", prid, false);

        foreach (DataRow dr in dt.Rows)
        {
            if (!string.IsNullOrEmpty(dr["ID"].ToString()))
            {
                long providerId;
                // Non-numeric IDs are skipped so that only a number is put into the condition
                // text.
                if (!long.TryParse(dr["ID"].ToString(), out providerId))
                {
                    continue;
                }

                ePaymentEPayment42 tmp = new ePaymentEPayment42();
                string conditionString = "EPAYMENT42_SCT = " + providerId.ToString();
                string tableName = "TB_NEMSIS3_LICENSURE_MASTER";
                string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(dr["ID"].ToString(), tableName, conditionString,
                    "NEMSIS_NODE_FILTER = 'ePayment.42'");

                // A result of "-1" means no code for this provider under the current code version,
                // so the row is skipped.
                if (nemsisCode.Equals("-1"))
                {
                    continue;
                }

                tmp.Value = (TransportCareProvider)EnumParse(typeof(TransportCareProvider), "Item" + nemsisCode, true);

                // Providers that map to the same enum value are written only once.
                if (specialCareList.Find(item => item.Value == tmp.Value) == null)
                    specialCareList.Add(tmp);
            }
        }

        if (specialCareList.Count > 0)
            payment.ePayment42 = specialCareList.ToArray();
    }
}
#endif
