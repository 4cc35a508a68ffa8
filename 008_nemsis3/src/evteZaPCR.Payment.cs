/*
 * Builds the NEMSIS ePayment section of a patient care report from the record that db exposes,
 * turning stored codes into the generated enum values through lookup tables. Payment is the entry
 * point: it fills the simple elements itself and hands the grouped parts to CertificateGroup,
 * InsuranceGroup (once per billing row), ClosestRelative, Employer and
 * ProcessSpecialityCareProviders. Nearly every element is guarded by dsContains with the element's
 * name, though the ePayment.04 reasons and the supply items are not. Helpers report whether they
 * wrote anything through the class fields certificateGroupFound and insuranceGroupFound, or
 * through a return value. Payment reads those flags to decide whether to attach each group, so a
 * helper must run before its flag is checked.
 */
using nemsis334ems;
using nemsisbase;
using System;
using System.Collections.Generic;
using System.Data;

public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Returns the filled ePayment. thisDisposition is read only for ePayment.50, where
    /// PaymentApplicable can force a not-applicable value.
    /// </summary>
    public ePayment Payment(DispositionUtil thisDisposition)
    {
        ePayment ep = new ePayment();

        // ePayment.01 is always assigned below, so it is present whether or not the dataset lists
        // it. It holds either an NV attribute or an enum Value.
        ePaymentEPayment01 ep01 = new ePaymentEPayment01();
        if (dsContains("ePayment.01"))
        {
            // StandardLookup is only used to decide between the three cases. The enum itself comes
            // from a second call, NEMSISLookup, on the same column.
            string primaryPayMethod = db.StandardLookup("PR_PAYMENT.PRIMARY_PAYMETHOD", "nemsis3");
            if (string.IsNullOrEmpty(primaryPayMethod))
            {
                // An empty lookup means nothing was entered, so NOTRECORDED is emitted instead of
                // leaving the element empty.
                ep01.NV = NOTRECORDED;
            }
            else if (IsNull(primaryPayMethod))
            {
                // When IsNull accepts the looked-up text, that text is passed straight through as
                // the NV attribute rather than parsed into the enum.
                ep01.NV = primaryPayMethod;
            }
            else
            {
                ep01.Value = (PrimaryMethodOfPayment)EnumParse(typeof(PrimaryMethodOfPayment), db.NEMSISLookup("PR_PAYMENT.PRIMARY_PAYMETHOD", "nemsis3"));
            }
        }
        else
        {
            // If the element is not in the dataset it is still written, marked NOTAPPLICABLE.
            ep01.NV = NOTAPPLICABLE;
        }
        ep.ePayment01 = ep01;

        ePaymentEPaymentCertificateGroup ePCertGroup = new ePaymentEPaymentCertificateGroup();
        // CertificateGroup fills ePCertGroup in place and sets the certificateGroupFound field.
        // The group is attached only when that flag is set.
        CertificateGroup(ePCertGroup);
        if (certificateGroupFound)
            ep.ePaymentCertificateGroup = ePCertGroup;

        // Both checks are needed: the raw RESIDENT value must be non-empty, and it must also map
        // to a non-empty NEMSIS code. Otherwise EnumParse would receive an empty string. The
        // lookup runs again on the next line to get the value.
        if (dsContains("ePayment.08") && !db.GetValue(PATIENTTABLE + ".RESIDENT").Equals("") && !string.IsNullOrEmpty(db.NEMSISLookup(PATIENTTABLE + ".RESIDENT", "nemsis3")))
        {
            ep.ePayment08 = (ResidencyStatusOfThePatient)EnumParse(typeof(ResidencyStatusOfThePatient), db.NEMSISLookup(PATIENTTABLE + ".RESIDENT", "nemsis3"));
            // The generated *Specified flags decide whether value-type members are serialized.
            // Clearing one on the else branch leaves the element out of the output.
            ep.ePayment08Specified = true;
        }
        else
            ep.ePayment08Specified = false;

        List<ePaymentEPaymentInsuranceGroup> insuranceGroups = new List<ePaymentEPaymentInsuranceGroup>();
        // Each billing row may become one insurance group.
        foreach (DataRow dr in db.GetRows("V_PT_BILLING_RPT", ""))
        {
            ePaymentEPaymentInsuranceGroup eE = new ePaymentEPaymentInsuranceGroup();
            // InsuranceGroup only ever sets insuranceGroupFound to true and never clears it. The
            // reset after each row keeps a row with no usable data from being kept just because an
            // earlier row had some.
            InsuranceGroup(eE, dr);
            if (insuranceGroupFound)
                insuranceGroups.Add(eE);
            insuranceGroupFound = false;
        }
        // With no qualifying rows, ePaymentInsuranceGroup stays unset rather than becoming an
        // empty array.
        if (insuranceGroups.Count > 0)
            ep.ePaymentInsuranceGroup = insuranceGroups.ToArray();

        ePaymentEPaymentClosestRelativeGroup closeRel = new ePaymentEPaymentClosestRelativeGroup();
        // ClosestRelative returns whether it wrote any element. The result is also kept in the
        // closestRelativeGroupFound field.
        closestRelativeGroupFound = ClosestRelative(closeRel);
        if (closestRelativeGroupFound)
            ep.ePaymentClosestRelativeGroup = closeRel;

        ePaymentEPaymentEmployerGroup empGroup = new ePaymentEPaymentEmployerGroup();
        // Same pattern as the relative group: the employer group is attached only if Employer
        // wrote at least one element.
        employerGroupFound = Employer(empGroup);
        if (employerGroupFound)
            ep.ePaymentEmployerGroup = empGroup;

        // The response code must map to "1" (Emergency) or "0" (NonEmergency). Any other non-empty
        // code, for example "2", turns Specified back off, so ePayment.40 is omitted.
        if (dsContains("ePayment.40") && !string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.response_code", "emergency_response")))
        {
            ep.ePayment40Specified = true;
            string code = db.StandardLookup("PR_MAIN.RESPONSE_CODE", "emergency_response");
            if (code.Equals("1"))
                ep.ePayment40 = ResponseUrgency.Emergency;
            else if (code.Equals("0"))
                ep.ePayment40 = ResponseUrgency.NonEmergency;
            else
                ep.ePayment40Specified = false;
        }
        else
            ep.ePayment40Specified = false;

        // Rows are read before the dataset check. One ePayment.41 entry is made per row, each ID
        // translated through the transport-assessment table into a TransportAssessment value.
        DataRow[] drArray = db.GetRows("PR_TRANSPORT_ASSESS", "");
        if (dsContains("ePayment.41") && drArray.Length > 0)
        {
            List<ePaymentEPayment41> t41 = new List<ePaymentEPayment41>();
            foreach (DataRow dr1 in drArray)
            {
                ePaymentEPayment41 t41tmp = new ePaymentEPayment41();
                t41tmp.Value = (TransportAssessment)EnumParse(typeof(TransportAssessment), db.NEMSISLookupByValue("tb_nemsis3_transport_assess", dr1["ID"].ToString(), "nemsis3"));
                t41.Add(t41tmp);
            }
            ep.ePayment41 = t41.ToArray();
        }

        //ePayment42
        if (dsContains("ePayment.42"))
        {
            // The helper assigns ePayment42 on ep directly and leaves it unset when no provider
            // code resolves.
            ProcessSpecialityCareProviders(ep);
        }

        // Each PR_CMS_TRANSPORT_REASON row ID is translated through TB_NEMSIS3_AMBTRANS_REASON
        // into an AmbulanceReasonCode. This runs only when the element is in the dataset and at
        // least one row exists.
        DataRow[] transportReasonDR = db.GetRows("PR_CMS_TRANSPORT_REASON", "");
        if (dsContains("ePayment.44") && transportReasonDR.Length > 0)
        {
            List<ePaymentEPayment44> t44 = new List<ePaymentEPayment44>();
            foreach (DataRow dr2 in transportReasonDR)
            {
                ePaymentEPayment44 p44tmp = new ePaymentEPayment44();
                p44tmp.Value = (AmbulanceReasonCode)EnumParse(typeof(AmbulanceReasonCode), db.StandardLookupByValue("TB_NEMSIS3_AMBTRANS_REASON", dr2["ID"].ToString(), "nemsis3", "ID"));
                t44.Add(p44tmp);
            }
            ep.ePayment44 = t44.ToArray();
        }

        // The free-text round-trip and stretcher descriptions are written only when non-empty,
        // passed through Format with their element names.
        if (dsContains("ePayment.45") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.ROUND_TRIP_PURPOSE_DESCR")))
            ep.ePayment45 = Format("ePayment.45", db.GetValue("PR_PAYMENT.ROUND_TRIP_PURPOSE_DESCR"));

        if (dsContains("ePayment.46") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.STRETCHER_PURPOSE_DESCR")))
            ep.ePayment46 = Format("ePayment.46", db.GetValue("PR_PAYMENT.STRETCHER_PURPOSE_DESCR"));

        // Condition indicator IDs are numeric and become enum member names of the form "Item" plus
        // two digits.
        DataRow[] indicatorDR = db.GetRows("PR_CMS_AMB_CONDITION_IND", "");
        if (dsContains("ePayment.47") && indicatorDR.Length > 0)
        {
            List<ePaymentEPayment47> t47 = new List<ePaymentEPayment47>();
            foreach (DataRow dr in indicatorDR)
            {
                ePaymentEPayment47 p = new ePaymentEPayment47();
                // Rows with an empty ID are skipped. A non-numeric ID would make Convert.ToInt32
                // throw a FormatException.
                if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                {
                    int convertRow = Convert.ToInt32(dr["ID"].ToString());
                    // ID 10 is dropped entirely, and IDs 2 and 3 both become 12. Traced: ID 7
                    // gives "Item07", ID 3 gives "Item12", ID 10 adds nothing. If 2 and 3 both
                    // appear, Item12 is added twice.
                    if (convertRow != 10)
                    {
                        if (convertRow == 2 || convertRow == 3)
                        {
                            convertRow = 12;
                        }
                        p.Value = (AmbulanceConditionsIndicator)EnumParse(typeof(AmbulanceConditionsIndicator), "Item" + convertRow.ToString("D2"));
                        t47.Add(p);
                    }
                }
            }
            // The array is assigned only if at least one indicator survived the filtering.
            if (t47.Count > 0)
                ep.ePayment47 = t47.ToArray();
        }
        decimal mileage = 0;
        // Mileage is written only when it parses as a decimal of at least 1. Traced: "12.5" gives
        // 12.5, while "abc" leaves mileage at 0 because TryParse sets its out value to 0 on
        // failure.
        if (dsContains("ePayment.48") && !db.GetValue("PR_PAYMENT.MILEAGE_CLOSEST_HOSPITAL").Equals("") && decimal.TryParse(db.GetValue("PR_PAYMENT.MILEAGE_CLOSEST_HOSPITAL"), out mileage) && mileage >= 1)
        {
            ep.ePayment48 = mileage;
            ep.ePayment48Specified = true;
        }
        // A missing, unparseable or zero mileage leaves mileage at 0, which clears Specified here.
        if (mileage == 0)
            ep.ePayment48Specified = false;

        // The presence check uses StandardLookup, but the YesNoValues enum is parsed from
        // NEMSISLookup on the same column.
        if (dsContains("ePayment.49") && !string.IsNullOrEmpty(db.StandardLookup("PR_MAIN.ALS_ASSESSMENT", "nemsis3")))
        {
            ep.ePayment49 = (YesNoValues)EnumParse(typeof(YesNoValues), db.NEMSISLookup("PR_MAIN.ALS_ASSESSMENT", "nemsis3").ToString());
            ep.ePayment49Specified = true;
        }
        else
            ep.ePayment49Specified = false;

        // ePayment.50 is always assigned, either with an NV attribute or a CMSServiceLevel value.
        ePaymentEPayment50 epEP50 = new ePaymentEPayment50();
        if (dsContains("ePayment.50") && !string.IsNullOrEmpty(db.GetValue("PR_MAIN.CMS_SVCLEVEL")))
        {
            string value = db.StandardLookup("PR_MAIN.CMS_SVCLEVEL", "nemsis3").ToString();
            // The disposition is checked before the stored value. When payment does not apply,
            // NOTAPPLICABLE wins even if a service level was recorded.
            if (!thisDisposition.PaymentApplicable)
            {
                epEP50.NV = NOTAPPLICABLE;
            }
            else if (IsNull(value))
            {
                epEP50.NV = value;
            }
            else
            {
                // The looked-up code becomes the enum name by prefixing "Item", for example "123"
                // gives "Item123".
                epEP50.Value = (CMSServiceLevel)EnumParse(typeof(CMSServiceLevel), "Item" + value);
            }
        }
        else
        {
            // This covers both an element missing from the dataset and an empty service level.
            // Either way it is reported as NOTRECORDED.
            epEP50.NV = NOTRECORDED;
        }
        ep.ePayment50 = epEP50;

        // Only PR_CMS_CODING rows with a CONDITION are read. Each one is translated through
        // TB_NHTSA_CONDITIONCODES, and rows whose lookup comes back empty are dropped.
        DataRow[] conditionDR = db.GetRows("PR_CMS_CODING", "CONDITION IS NOT NULL");
        if (dsContains("ePayment.51") && conditionDR.Length > 0)
        {
            List<ePaymentEPayment51> t51 = new List<ePaymentEPayment51>();
            foreach (DataRow dr in conditionDR)
            {
                ePaymentEPayment51 t = new ePaymentEPayment51();
                t.Value = db.StandardLookupByValue("TB_NHTSA_CONDITIONCODES", dr["CONDITION"].ToString(), "NEMSIS3", "ID");
                if (!string.IsNullOrEmpty(t.Value))
                    t51.Add(t);
            }
            ep.ePayment51 = t51.ToArray();
        }

        // Same table, filtered to rows with a MODIFIER. Empty lookups are skipped before
        // EnumParse, and the array is assigned only when something was kept.
        DataRow[] modifierDR = db.GetRows("PR_CMS_CODING", "MODIFIER IS NOT NULL");
        if (dsContains("ePayment.52") && modifierDR.Length > 0)
        {
            List<ePaymentEPayment52> t52 = new List<ePaymentEPayment52>();
            foreach (DataRow dr in modifierDR)
            {
                string value = db.StandardLookupByValue("TB_NHTSA_CONDITION_MODIFIER", dr["MODIFIER"].ToString(), "nemsis3", "ID");
                if (!string.IsNullOrEmpty(value))
                {
                    ePaymentEPayment52 p = new ePaymentEPayment52();
                    p.Value = (CMSTransportationIndicator)EnumParse(typeof(CMSTransportationIndicator), value);
                    t52.Add(p);
                }
            }
            if (t52.Count > 0)
                ep.ePayment52 = t52.ToArray();
        }
        

        // The authorization code and the payor are each written only when their stored text is
        // non-empty.
        if (dsContains("ePayment.53") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.TRANSPORT_AUTHORIZATION_CODE")))
            ep.ePayment53 = Format("ePayment.53", db.GetValue("PR_PAYMENT.TRANSPORT_AUTHORIZATION_CODE"));

        if (dsContains("ePayment.54") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.AUTHORIZATION_PAYOR")))
            ep.ePayment54 = Format("ePayment.54", db.GetValue("PR_PAYMENT.AUTHORIZATION_PAYOR"));
        // Supply items have no dataset check. Every PR_SUPPLIES_USED row adds one group, even when
        // both name and quantity end up unset.
        DataRow[] drei55 = db.GetRows("PR_SUPPLIES_USED");
        List<ePaymentEPaymentSupplyItemGroup> epEPSuppG = new List<ePaymentEPaymentSupplyItemGroup>();
        foreach (DataRow dr in drei55)
        {
            ePaymentEPaymentSupplyItemGroup tmpSuppGroup = new ePaymentEPaymentSupplyItemGroup();
            // The supply name is taken from SUP_SUPPLIES by the row's SUPPLY_ID.
            string itemStringValue = db.StandardLookupByValue("SUP_SUPPLIES", dr["SUPPLY_ID"].ToString(), "NAME", "ID");
            if (!itemStringValue.Equals(""))
                tmpSuppGroup.ePayment55 = Format("ePayment.55", itemStringValue);
            if (!dr["QTY"].Equals(""))
                tmpSuppGroup.ePayment56 = Format("ePayment.56", dr["QTY"].ToString());
            epEPSuppG.Add(tmpSuppGroup);
            // Set once per row. Any supply row at all causes the group array to be attached.
            supplyItemGroupFound = true;
        }
        if (supplyItemGroupFound)
            ep.ePaymentSupplyItemGroup = epEPSuppG.ToArray();
        return ep;
    }

    /// <summary>
    /// Fills the employer group from EMPLOYERTABLE columns. Returns true as soon as any single
    /// element is written, so a group holding only a ZIP code still counts.
    /// </summary>
    private bool Employer(ePaymentEPaymentEmployerGroup eg)
    {
        bool returnBool = false;
        if (dsContains("ePayment.33") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".NAME")))
        {
            eg.ePayment33 = Format("ePayment.33", db.GetValue(EMPLOYERTABLE + ".NAME"));
            returnBool = true;
        }
        if (dsContains("ePayment.34"))
        {
            ePaymentEPaymentEmployerGroupEPayment34 t = new ePaymentEPaymentEmployerGroupEPayment34();
            string addr1 = db.GetValue(EMPLOYERTABLE + ".ADDR1");
            string addr2 = db.GetValue(EMPLOYERTABLE + ".ADDR2");
            // At least one address line must be non-blank. addr1 is preferred; when it is blank,
            // addr2 moves up to the first line. Traced: addr1 "" and addr2 "Suite 4" give Value
            // "Suite 4" with no StreetAddress2.
            if (!string.IsNullOrWhiteSpace(addr1) || !string.IsNullOrWhiteSpace(addr2.Trim()))
            {
                if (!string.IsNullOrWhiteSpace(addr1.Trim()))
                {
                    t.Value = Format("ePayment.34", addr1);
                    if (!string.IsNullOrWhiteSpace(addr2.Trim()))
                    {
                        t.StreetAddress2 = Format("ePayment.34", addr2);
                    }
                }
                else
                {
                    t.Value = Format("ePayment.34", addr2);
                }
                returnBool = true;
                eg.ePayment34 = t;
            }
        }

        if (dsContains("ePayment.35") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".CITY")))
        {
            // The presence check reads the raw CITY value, but the emitted value comes from
            // GNISCityLookup on the whole employer table.
            eg.ePayment35 = Format("ePayment.35", db.GNISCityLookup(EMPLOYERTABLE));
            returnBool = true;
        }
        if (dsContains("ePayment.36") && !db.GetValue(EMPLOYERTABLE + ".STATE").Equals(""))
        {
            // The state is converted to its FIPS code and padded to two digits, so "6" becomes
            // "06". An empty lookup is stored as is and still counts as written.
            string state = db.StandardLookup(EMPLOYERTABLE + ".STATE", "FIPS");
            if (!string.IsNullOrEmpty(state))
            { state = Convert.ToInt32(state).ToString("00"); }
            eg.ePayment36 = Format("ePayment.36", state);
            returnBool = true;
        }
        if (dsContains("ePayment.37") && !db.GetValue(EMPLOYERTABLE + ".ZIP").Equals(""))
        {
            eg.ePayment37 = Format("ePayment.37", db.GetValue(EMPLOYERTABLE + ".ZIP"));
            returnBool = true;
        }
        if (dsContains("ePayment.38") && !db.StandardLookup(EMPLOYERTABLE + ".COUNTRY", "FIPS").Equals(""))
        {
            // The country FIPS lookup runs twice: once for the check and once for the value.
            eg.ePayment38 = db.StandardLookup(EMPLOYERTABLE + ".COUNTRY", "FIPS").ToString();
            returnBool = true;
        }
        
        if (dsContains("ePayment.39") && !string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".PHONE")))
        {
            ePaymentEPaymentEmployerGroupEPayment39 t = new ePaymentEPaymentEmployerGroupEPayment39();
            t.Value = db.FormatPhone(db.GetValue(EMPLOYERTABLE + ".PHONE"), false);
            if (!string.IsNullOrEmpty(db.GetValue(EMPLOYERTABLE + ".PHONE_TYPE")))
            {
                // The stored phone type becomes an enum name with an "Item" prefix. When no type
                // is stored, the number is labelled Business and the type is still marked
                // specified.
                t.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + db.GetValue(EMPLOYERTABLE + ".PHONE_TYPE"));
                t.PhoneNumberTypeSpecified = true;
            }
            else
            {
                t.PhoneNumberType = PhoneNumberType.Business;
                t.PhoneNumberTypeSpecified = true;
            }
            eg.ePayment39 = t;
            returnBool = true;
        }
        return returnBool;
    }

    /// <summary>
    /// Uses a single relative row to fill the closest-relative group and returns true if any
    /// element was written.
    /// </summary>
    private bool ClosestRelative(ePaymentEPaymentClosestRelativeGroup rg)
    {
        bool returnBool = false;
        // A relative flagged NOK=1 is preferred. Without one, any relative is used. In both cases
        // only the first returned row is read.
        DataRow[] drs = db.GetRows("PR_PTRELATIVES", "NOK=1");
        if (drs.Length < 1)
        {
            drs = db.GetRows("PR_PTRELATIVES", "");
        }
        if (drs.Length > 0)
        {
            DataRow dr = drs[0];
            if (dsContains("ePayment.23") && !string.IsNullOrEmpty(dr["LNAME"].ToString()))
            {
                rg.ePayment23 = Format("ePayment.23", dr["LNAME"].ToString());
                returnBool = true;
            }
            if (dsContains("ePayment.24") && !string.IsNullOrEmpty(dr["FNAME"].ToString()))
            {
                rg.ePayment24 = Format("ePayment.24", dr["FNAME"].ToString());
                returnBool = true;
            }
            if (dsContains("ePayment.25") && !string.IsNullOrEmpty(dr["MNAME"].ToString()))
            {
                rg.ePayment25 = Format("ePayment.25", dr["MNAME"].ToString());
                returnBool = true;
            }
            if (dsContains("ePayment.26"))
            {
                string addr1 = dr["ADDR1"].ToString();
                string addr2 = dr["ADDR2"].ToString();
                // The address rule matches Employer: addr1 first, with addr2 promoted when addr1
                // is blank.
                if (!string.IsNullOrWhiteSpace(addr1) || !string.IsNullOrWhiteSpace(addr2))
                {
                    ePaymentEPaymentClosestRelativeGroupEPayment26 t = new ePaymentEPaymentClosestRelativeGroupEPayment26();
                    if (!string.IsNullOrWhiteSpace(addr1))
                    {
                        t.Value = Format("ePayment.26", addr1);
                        if (!string.IsNullOrWhiteSpace(addr2))
                        {
                            t.StreetAddress2 = Format("ePayment.26", addr2);
                        }
                    }
                    else
                    {
                        t.Value = Format("ePayment.26", addr2);
                    }
                    rg.ePayment26 = t;
                    returnBool = true;
                }
            }
            if (dsContains("ePayment.27") && !string.IsNullOrEmpty(dr["CITY"].ToString()))
            {
                // The city code is resolved from the relative's own city, state and county
                // columns.
                rg.ePayment27 = db.GNISCityLookup(dr["CITY"].ToString(), dr["STATE"].ToString(), dr["COUNTY"].ToString());
                returnBool = true;
            }
            if (dsContains("ePayment.28") && !dr["STATE"].Equals(""))
            {
                // The relative's state goes through TB_STATE to its FIPS code and is zero-padded
                // to two digits, for example 6 becomes "06".
                string v = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", "ID");
                if (!string.IsNullOrEmpty(v))
                {
                    int k = Convert.ToInt32(v);
                    v = k.ToString("00");
                }
                rg.ePayment28 = v;
                returnBool = true;
            }
            if (dsContains("ePayment.29") && !dr["ZIP"].Equals(""))
            {
                rg.ePayment29 = Format("ePayment.29", dr["ZIP"].ToString());
                returnBool = true;
            }
            if (dsContains("ePayment.30") && !dr["COUNTRY"].Equals(""))
            {
                rg.ePayment30 = Format("ePayment.30", db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", "ID"));
                returnBool = true;
            }
            if (dsContains("ePayment.31"))
            {
                List<ePaymentEPaymentClosestRelativeGroupEPayment31> relativePhones = new List<ePaymentEPaymentClosestRelativeGroupEPayment31>();
                // All PR_PT_PHONE rows are scanned. A phone is kept only when its PTID equals the
                // relative's RELATED_PTID, the number is non-empty, and it is not the literal text
                // "null".
                foreach (DataRow dr2 in db.GetRows("PR_PT_PHONE", ""))
                {
                    if (dr2["PTID"].ToString().Equals(dr["RELATED_PTID"].ToString()) && !string.IsNullOrEmpty(dr2["PHONE_NUMBER"].ToString()) && !dr2["PHONE_NUMBER"].Equals("null"))
                    {
                        ePaymentEPaymentClosestRelativeGroupEPayment31 p31 = new ePaymentEPaymentClosestRelativeGroupEPayment31();
                        p31.Value = db.FormatPhone(dr2["PHONE_NUMBER"].ToString(), false);
                        // The phone type comes from the row's NEMSIS3 column with an "Item"
                        // prefix. When that column is empty, the type is left unspecified.
                        if (!dr2["NEMSIS3"].ToString().Equals(""))
                        {
                            p31.PhoneNumberType = (PhoneNumberType)EnumParse(typeof(PhoneNumberType), "Item" + dr2["NEMSIS3"].ToString());
                            p31.PhoneNumberTypeSpecified = true;
                        }
                        else
                            p31.PhoneNumberTypeSpecified = false;
                        relativePhones.Add(p31);
                    }   
                }
                if (relativePhones.Count > 0)
                    rg.ePayment31 = relativePhones.ToArray();
            }
            // The relationship is written only when RELATED_TYPE is set and it maps to a non-empty
            // code in TB_PT_RELATIVES. The lookup runs again to get the value.
            if (dsContains("ePayment.32") && !string.IsNullOrEmpty(dr["RELATED_TYPE"].ToString()) && !string.IsNullOrEmpty(db.NEMSISLookupByValue("TB_PT_RELATIVES", dr["RELATED_TYPE"].ToString(), "nemsis3")))
            {
                rg.ePayment32 = (ClosestRelativeGuardianRelationship)EnumParse(typeof(ClosestRelativeGuardianRelationship), db.NEMSISLookupByValue("TB_PT_RELATIVES", dr["RELATED_TYPE"].ToString(), "nemsis3"));
                rg.ePayment32Specified = true;
            }
            else
                rg.ePayment32Specified = false;
        }
        return returnBool;
    }

    /// <summary>
    /// Fills one insurance group from a billing row. Instead of returning a result, it sets the
    /// insuranceGroupFound field, which Payment reads and then resets.
    /// </summary>
    private void InsuranceGroup(ePaymentEPaymentInsuranceGroup ig, DataRow dr)
    {
        if (dsContains("ePayment.09") && !string.IsNullOrEmpty(dr["X12_HEALTH_PLAN_ID"].ToString()))
        {
            // The health plan ID counts only if Format still returns something non-empty.
            string formattedItemString = Format("ePayment.09", dr["X12_HEALTH_PLAN_ID"].ToString());
            if (!string.IsNullOrEmpty(formattedItemString))
            {
                ig.ePayment09 = formattedItemString;
                insuranceGroupFound = true;
            }
        }
        if (dsContains("ePayment.10") && !dr["COMPANY"].Equals(""))
        {
            ig.ePayment10 = Format("ePayment.10", dr["COMPANY"].ToString());
            insuranceGroupFound = true;
        }
        // An empty priority or a priority of "0" is treated as absent.
        if (dsContains("ePayment.11") && !string.IsNullOrEmpty(dr["PRIORITY"].ToString()) && !dr["PRIORITY"].Equals("0"))
        {
            string itemString = db.StandardLookupByValue("TB_BILL_PAYOR_PRIORITY", dr["PRIORITY"].ToString(), "nemsis3", "ID");
            // An unmapped priority falls back to the code below. Traced: a priority with no
            // TB_BILL_PAYOR_PRIORITY entry gives "Item2611001".
            if (string.IsNullOrEmpty(itemString))
                itemString = "2611001"; //Other
            ig.ePayment11 = (InsuranceCompanyBillingPriority)EnumParse(typeof(InsuranceCompanyBillingPriority), "Item" + itemString);
            ig.ePayment11Specified = true;
            insuranceGroupFound = true;
        }
        else
            ig.ePayment11Specified = false;
        if (dsContains("ePayment.12"))
        {
            string addr1 = dr["ADDR1"].ToString();
            string addr2 = dr["ADDR2"].ToString();
            if (!string.IsNullOrWhiteSpace(addr1) || !string.IsNullOrWhiteSpace(addr2))
            {
                ePaymentEPaymentInsuranceGroupEPayment12 t = new ePaymentEPaymentInsuranceGroupEPayment12();
                if (!string.IsNullOrWhiteSpace(addr1))
                {
                    t.Value = Format("ePayment.12", addr1);
                    if (!string.IsNullOrWhiteSpace(addr2))
                    {
                        t.StreetAddress2 = Format("ePayment.12", addr2);
                    }
                }
                else
                {
                    t.Value = Format("ePayment.12", addr2);
                }
                ig.ePayment12 = t;
                insuranceGroupFound = true;
            }
        }
        
        // The city check and the lookup read V_PT_BILLING_RPT through db rather than the current
        // row dr.
        if (dsContains("ePayment.13") && !string.IsNullOrEmpty(db.GetValue("V_PT_BILLING_RPT.CITY")))
        {
            ig.ePayment13 = db.GNISCityLookup("V_PT_BILLING_RPT");
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.14") && !string.IsNullOrEmpty(dr["STATE"].ToString()))
        {
            // Same FIPS-and-pad rule as the relative's state: lookup "6" becomes "06".
            string v = db.StandardLookupByValue("TB_STATE", dr["STATE"].ToString(), "FIPS", "ID");
            if (!string.IsNullOrEmpty(v))
            {
                int k = Convert.ToInt32(v);
                v = k.ToString("00");
            }
            ig.ePayment14 = v;
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.15") && !string.IsNullOrEmpty(dr["ZIP"].ToString()))
        {
            ig.ePayment15 = Format("ePayment.15", dr["ZIP"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.16") && !string.IsNullOrEmpty(dr["COUNTRY"].ToString()))
        {
            // The country is stored as the raw FIPS lookup result, without Format.
            ig.ePayment16 = db.StandardLookupByValue("TB_COUNTRY", dr["COUNTRY"].ToString(), "FIPS", "ID");
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.17") && !string.IsNullOrEmpty(dr["GROUPNUM"].ToString()))
        {
            ig.ePayment17 = Format("ePayment.17", dr["GROUPNUM"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.18") && !string.IsNullOrEmpty(dr["POLICYNUM"].ToString()))
        {
            ig.ePayment18 = Format("ePayment.18", dr["POLICYNUM"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.19") && !string.IsNullOrEmpty(dr["GUARANTOR_LNAME"].ToString()))
        {
            ig.ePayment19 = Format("ePayment.19", dr["GUARANTOR_LNAME"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.20") && !string.IsNullOrEmpty(dr["GUARANTOR_FNAME"].ToString()))
        {
            ig.ePayment20 = Format("ePayment.20", dr["GUARANTOR_FNAME"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.21") && !string.IsNullOrEmpty(dr["GUARANTOR_MNAME"].ToString()))
        {
            ig.ePayment21 = Format("ePayment.21", dr["GUARANTOR_MNAME"].ToString());
            insuranceGroupFound = true;
        }
        if (dsContains("ePayment.22"))
        {
            // A linked relative record takes precedence. Its nemsis3_relationto_patient code
            // becomes the enum name with an "Item" prefix.
            if (!string.IsNullOrEmpty(dr["RELATED_ID"].ToString()))
            {
                DataRow[] dataRow = db.QueryCodeTable("TB_PT_RELATIVES", "ID = " + dr["RELATED_ID"].ToString());
                if (dataRow.Length > 0)
                {
                    string itemStringRelated = dataRow[0]["nemsis3_relationto_patient"].ToString();
                    ig.ePayment22 = (RelationshipToInsured)EnumParse(typeof(RelationshipToInsured), "Item" + itemStringRelated);
                    ig.ePayment22Specified = true;
                }
            }
            else if(!string.IsNullOrEmpty(dr["GUAR_PTID"].ToString()) && dr["GUAR_PTID"].ToString().Equals(dr["PTID"].ToString()))
            {
                // With no linked relative, a guarantor who is the patient (GUAR_PTID equals PTID)
                // is reported as Self.
                ig.ePayment22 = RelationshipToInsured.Self;
                ig.ePayment22Specified = true;
            }
            else
                ig.ePayment22Specified = false;
            // This flag is set whenever ePayment.22 is in the dataset, even if no relationship was
            // specified. In that case every billing row yields a group.
            insuranceGroupFound = true;
        }
    }
    /// <summary>
    /// Fills the certificate group in place and sets the certificateGroupFound field when any part
    /// is written.
    /// </summary>
    private void CertificateGroup(ePaymentEPaymentCertificateGroup cg)
    {
        string cmnConsent = db.GetValue("PR_MAIN.CMN_CONSENT");
        // Consent is written only when the stored value is non-empty and not "-5". YesNoUnkConvert
        // turns the stored value into the element.
        if (dsContains("ePayment.02") && !string.IsNullOrEmpty(cmnConsent) && !cmnConsent.Equals("-5"))
        {
            cg.ePayment02 = YesNoUnkConvert(db.GetValue("PR_MAIN.CMN_CONSENT"));
            cg.ePayment02Specified = true;
            certificateGroupFound = true;
        }
        else
        {
            cg.ePayment02Specified = false;
        }
        if (dsContains("ePayment.03") && !string.IsNullOrEmpty(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT").ToString()))
        {
            // The physician signature date is converted with TZString before it is marked
            // specified.
            cg.ePayment03 = TZString(db.GetValue("PR_PAYMENT.PHYSICIAN_CERT_SIGNED_DT"));
            cg.ePayment03Specified = true;
            certificateGroupFound = true;
        }
        else
            cg.ePayment03Specified = false;

        // The reason list has no dataset check. Each PR_PCS_REASON ID is translated through
        // TB_NEMSIS3_PCS_REASON into a Reason value.
        if (db.GetValues("PR_PCS_REASON.ID").Count > 0)
        {
            List<ePaymentEPaymentCertificateGroupEPayment04> eE4 = new List<ePaymentEPaymentCertificateGroupEPayment04>();
            foreach (string item in db.GetValues("PR_PCS_REASON.ID"))
            {
                ePaymentEPaymentCertificateGroupEPayment04 e4 = new ePaymentEPaymentCertificateGroupEPayment04();
                e4.Value = (Reason)EnumParse(typeof(Reason), db.NEMSISLookupByValue("TB_NEMSIS3_PCS_REASON", item, "nemsis3"));
                eE4.Add(e4);
            }
            cg.ePayment04 = eE4.ToArray();
            certificateGroupFound = true;
        }

        ProcessHealthCareProviderType(cg);

        // The physician's last and first names are each written only when their stored values are
        // non-empty.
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

    /// <summary>
    /// Collects the specialty care provider types for this record's prid and writes them into
    /// ePayment.42 without duplicates.
    /// </summary>
    private void ProcessSpecialityCareProviders(ePayment payment)
    {
        List<ePaymentEPayment42> t42 = new List<ePaymentEPayment42>();
        DataTable dt = db.QueryPRTable("pr_spec_care_provider", prid);
        foreach (DataRow dr in dt.Rows) {
            if (!string.IsNullOrEmpty(dr["ID"].ToString())) {
                ePaymentEPayment42 tmp = new ePaymentEPayment42();
                string filter = "EPAYMENT42_SCT = " + dr["ID"].ToString();
                // The row ID is resolved through TB_NEMSIS3_LICENSURE_MASTER, restricted to
                // ePayment.42 entries. A result of "-1" means no code was found, and the row is
                // skipped.
                string nemsisCode = GetNemsisCodeBasedOnNemsisCodeVersion(dr["ID"].ToString(), "TB_NEMSIS3_LICENSURE_MASTER", filter, "NEMSIS_NODE_FILTER = 'ePayment.42'");
                if(!nemsisCode.Equals("-1"))
                {
                    tmp.Value = (TransportCareProvider)EnumParse(typeof(TransportCareProvider), "Item" + nemsisCode);
                    // Find returns null when no entry holds the same enum value. Traced: two rows
                    // resolving to the same code add only one element.
                    if (t42.Find(item => item.Value == tmp.Value) == null)
                    {
                        t42.Add(tmp);
                    }
                }
            }
        }
        // The array is assigned only when at least one provider code resolved.
        if(t42.Count > 0)
        {
            payment.ePayment42 = t42.ToArray();
        }
    }
}
