namespace pelsaZo.Application
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // StringDeclarations uses Microsoft.StyleCop.CSharp.DocumentationRules.
    // This rule outputs SA1650 = Element documentation should have summary.
    // It is disabled most everywhere else, but hasn't been disabled over here yet. So it is disabled here.
#pragma warning disable SA1650

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class PropertyStringDeclarations
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PropertyStringDeclarations()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StringDeclarations.PropertyStringDeclarations", typeof(PropertyStringDeclarations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACCESSVALUE.
        /// </summary>
        public static string ACCESSVALUE
        {
            get
            {
                return ResourceManager.GetString("ACCESSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACNROLLVALUE.
        /// </summary>
        public static string ACNROLLVALUE
        {
            get
            {
                return ResourceManager.GetString("ACNROLLVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACTIVEVALUE.
        /// </summary>
        public static string ACTIVEVALUE
        {
            get
            {
                return ResourceManager.GetString("ACTIVEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ACTIVITYVALUE.
        /// </summary>
        public static string ACTIVITYVALUE
        {
            get
            {
                return ResourceManager.GetString("ACTIVITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ADDRESSCITYNGVALUE.
        /// </summary>
        public static string ADDRESSCITYNGVALUE
        {
            get
            {
                return ResourceManager.GetString("ADDRESSCITYNGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ADDRESSNGVALUE.
        /// </summary>
        public static string ADDRESSNGVALUE
        {
            get
            {
                return ResourceManager.GetString("ADDRESSNGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AIRBAGDEPLOYEDVALUE.
        /// </summary>
        public static string AIRBAGDEPLOYEDVALUE
        {
            get
            {
                return ResourceManager.GetString("AIRBAGDEPLOYEDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALCOHOL.
        /// </summary>
        public static string ALCOHOL
        {
            get
            {
                return ResourceManager.GetString("ALCOHOL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALL_DIAGNOSIS_VALUE.
        /// </summary>
        public static string ALL_DIAGNOSIS_VALUE
        {
            get
            {
                return ResourceManager.GetString("ALL_DIAGNOSIS_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALSASSESSMENTVALUE.
        /// </summary>
        public static string ALSASSESSMENTVALUE
        {
            get
            {
                return ResourceManager.GetString("ALSASSESSMENTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ANATOMICLOCVALUE.
        /// </summary>
        public static string ANATOMICLOCVALUE
        {
            get
            {
                return ResourceManager.GetString("ANATOMICLOCVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to APPEARANCEVALUE.
        /// </summary>
        public static string APPEARANCEVALUE
        {
            get
            {
                return ResourceManager.GetString("APPEARANCEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ATTACHMENTCATEGORYVALUE.
        /// </summary>
        public static string ATTACHMENTCATEGORYVALUE
        {
            get
            {
                return ResourceManager.GetString("ATTACHMENTCATEGORYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BILLPAYORSVALUE.
        /// </summary>
        public static string BILLPAYORSVALUE
        {
            get
            {
                return ResourceManager.GetString("BILLPAYORSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BLOODY_SHOWVALUE.
        /// </summary>
        public static string BLOODY_SHOWVALUE
        {
            get
            {
                return ResourceManager.GetString("BLOODY_SHOWVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CHEST_SUCTION_LVALUE.
        /// </summary>
        public static string CHEST_SUCTION_LVALUE
        {
            get
            {
                return ResourceManager.GetString("CHEST_SUCTION_LVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CHEST_SUCTION_RVALUE.
        /// </summary>
        public static string CHEST_SUCTION_RVALUE
        {
            get
            {
                return ResourceManager.GetString("CHEST_SUCTION_RVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CITYVALUE.
        /// </summary>
        public static string CITYVALUE
        {
            get
            {
                return ResourceManager.GetString("CITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COLOSTOMYVALUE.
        /// </summary>
        public static string COLOSTOMYVALUE
        {
            get
            {
                return ResourceManager.GetString("COLOSTOMYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to COMPLAINTDURUNITVALUE.
        /// </summary>
        public static string COMPLAINTDURUNITVALUE
        {
            get
            {
                return ResourceManager.GetString("COMPLAINTDURUNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CONSENTVALUE.
        /// </summary>
        public static string CONSENTVALUE
        {
            get
            {
                return ResourceManager.GetString("CONSENTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CRITICALACTIONSTAFFVALUE.
        /// </summary>
        public static string CRITICALACTIONSTAFFVALUE
        {
            get
            {
                return ResourceManager.GetString("CRITICALACTIONSTAFFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CRITICALACTIONVALUE.
        /// </summary>
        public static string CRITICALACTIONVALUE
        {
            get
            {
                return ResourceManager.GetString("CRITICALACTIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CSFCOLORVALUE.
        /// </summary>
        public static string CSFCOLORVALUE
        {
            get
            {
                return ResourceManager.GetString("CSFCOLORVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DELIVERYPRESENTATIONVALUE.
        /// </summary>
        public static string DELIVERYPRESENTATIONVALUE
        {
            get
            {
                return ResourceManager.GetString("DELIVERYPRESENTATIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DELTAFORCEVALUE.
        /// </summary>
        public static string DELTAFORCEVALUE
        {
            get
            {
                return ResourceManager.GetString("DELTAFORCEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DESIGVALUE.
        /// </summary>
        public static string DESIGVALUE
        {
            get
            {
                return ResourceManager.GetString("DESIGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DESTBASISVALUE.
        /// </summary>
        public static string DESTBASISVALUE
        {
            get
            {
                return ResourceManager.GetString("DESTBASISVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DESTGRIDRECVALUE.
        /// </summary>
        public static string DESTGRIDRECVALUE
        {
            get
            {
                return ResourceManager.GetString("DESTGRIDRECVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DIGNOSISVALUE.
        /// </summary>
        public static string DIGNOSISVALUE
        {
            get
            {
                return ResourceManager.GetString("DIGNOSISVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DISASTERVALUE.
        /// </summary>
        public static string DISASTERVALUE
        {
            get
            {
                return ResourceManager.GetString("DISASTERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DISPATCHIDLABEL.
        /// </summary>
        public static string DISPATCHIDLABEL
        {
            get
            {
                return ResourceManager.GetString("DISPATCHIDLABEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DNRVALUE.
        /// </summary>
        public static string DNRVALUE
        {
            get
            {
                return ResourceManager.GetString("DNRVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DOBVALUE.
        /// </summary>
        public static string DOBVALUE
        {
            get
            {
                return ResourceManager.GetString("DOBVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DOSEUNITVALUE.
        /// </summary>
        public static string DOSEUNITVALUE
        {
            get
            {
                return ResourceManager.GetString("DOSEUNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DRIP.
        /// </summary>
        public static string DRIP
        {
            get
            {
                return ResourceManager.GetString("DRIP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DURATIONOFCOMPLAINTSECUNITSVALUE.
        /// </summary>
        public static string DURATIONOFCOMPLAINTSECUNITSVALUE
        {
            get
            {
                return ResourceManager.GetString("DURATIONOFCOMPLAINTSECUNITSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DURATIONOFCOMPLAINTVALUE.
        /// </summary>
        public static string DURATIONOFCOMPLAINTVALUE
        {
            get
            {
                return ResourceManager.GetString("DURATIONOFCOMPLAINTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ECGTYPEVALUE.
        /// </summary>
        public static string ECGTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("ECGTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EDINJURYVALUE.
        /// </summary>
        public static string EDINJURYVALUE
        {
            get
            {
                return ResourceManager.GetString("EDINJURYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EMAILTYPEVALUE.
        /// </summary>
        public static string EMAILTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("EMAILTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EMERDIAGNOSISVALUE.
        /// </summary>
        public static string EMERDIAGNOSISVALUE
        {
            get
            {
                return ResourceManager.GetString("EMERDIAGNOSISVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EMERDISPOVALUE.
        /// </summary>
        public static string EMERDISPOVALUE
        {
            get
            {
                return ResourceManager.GetString("EMERDISPOVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EMPLOYMENTCOUNTRYVALUE.
        /// </summary>
        public static string EMPLOYMENTCOUNTRYVALUE
        {
            get
            {
                return ResourceManager.GetString("EMPLOYMENTCOUNTRYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EXAM_VALUE_IDVALUE.
        /// </summary>
        public static string EXAM_VALUE_IDVALUE
        {
            get
            {
                return ResourceManager.GetString("EXAM_VALUE_IDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EXPOSUREVALUE.
        /// </summary>
        public static string EXPOSUREVALUE
        {
            get
            {
                return ResourceManager.GetString("EXPOSUREVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to EXTERNALREPORTTYPEVALUE.
        /// </summary>
        public static string EXTERNALREPORTTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("EXTERNALREPORTTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FIRSTAGENCYONSCENEVALUE.
        /// </summary>
        public static string FIRSTAGENCYONSCENEVALUE
        {
            get
            {
                return ResourceManager.GetString("FIRSTAGENCYONSCENEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FIRSTONSCENEVALUE.
        /// </summary>
        public static string FIRSTONSCENEVALUE
        {
            get
            {
                return ResourceManager.GetString("FIRSTONSCENEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FNAMENGVALUE.
        /// </summary>
        public static string FNAMENGVALUE
        {
            get
            {
                return ResourceManager.GetString("FNAMENGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FORMSVALUE.
        /// </summary>
        public static string FORMSVALUE
        {
            get
            {
                return ResourceManager.GetString("FORMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GCSEYEENABLED.
        /// </summary>
        public static string GCSEYEENABLED
        {
            get
            {
                return ResourceManager.GetString("GCSEYEENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GCSMENABLED.
        /// </summary>
        public static string GCSMENABLED
        {
            get
            {
                return ResourceManager.GetString("GCSMENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GCSVENABLED.
        /// </summary>
        public static string GCSVENABLED
        {
            get
            {
                return ResourceManager.GetString("GCSVENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GESTATIONALAGEVALUE.
        /// </summary>
        public static string GESTATIONALAGEVALUE
        {
            get
            {
                return ResourceManager.GetString("GESTATIONALAGEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GESTATIONALDAYSVALUE.
        /// </summary>
        public static string GESTATIONALDAYSVALUE
        {
            get
            {
                return ResourceManager.GetString("GESTATIONALDAYSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GINDICATORENABLED.
        /// </summary>
        public static string GINDICATORENABLED
        {
            get
            {
                return ResourceManager.GetString("GINDICATORENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GRIDBOXTABLE.
        /// </summary>
        public static string GRIDBOXTABLE
        {
            get
            {
                return ResourceManager.GetString("GRIDBOXTABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HEIGHTUNITVALUE.
        /// </summary>
        public static string HEIGHTUNITVALUE
        {
            get
            {
                return ResourceManager.GetString("HEIGHTUNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HEMATURIAVALUE.
        /// </summary>
        public static string HEMATURIAVALUE
        {
            get
            {
                return ResourceManager.GetString("HEMATURIAVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HIGHLIGHT_PAIN.
        /// </summary>
        public static string HIGHLIGHT_PAIN
        {
            get
            {
                return ResourceManager.GetString("HIGHLIGHT_PAIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HIGHPROBVALUE.
        /// </summary>
        public static string HIGHPROBVALUE
        {
            get
            {
                return ResourceManager.GetString("HIGHPROBVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPDIAGNOSISVALUE.
        /// </summary>
        public static string HOSPDIAGNOSISVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPDIAGNOSISVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPDISPOVALUE.
        /// </summary>
        public static string HOSPDISPOVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPDISPOVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPITALCITYREFVALUE.
        /// </summary>
        public static string HOSPITALCITYREFVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPITALCITYREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPITALCOUNTYREFVALUE.
        /// </summary>
        public static string HOSPITALCOUNTYREFVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPITALCOUNTYREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPITALLOCATIONREFVALUE.
        /// </summary>
        public static string HOSPITALLOCATIONREFVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPITALLOCATIONREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPITALSTATEREFVALUE.
        /// </summary>
        public static string HOSPITALSTATEREFVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPITALSTATEREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPITALUNITVALUE.
        /// </summary>
        public static string HOSPITALUNITVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPITALUNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPOUTCOMEVALUE.
        /// </summary>
        public static string HOSPOUTCOMEVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPOUTCOMEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPPROCVALUE.
        /// </summary>
        public static string HOSPPROCVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPPROCVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOSPUPDATEVALUE.
        /// </summary>
        public static string HOSPUPDATEVALUE
        {
            get
            {
                return ResourceManager.GetString("HOSPUPDATEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HRECGPSE.
        /// </summary>
        public static string HRECGPSE
        {
            get
            {
                return ResourceManager.GetString("HRECGPSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HRECGPSN.
        /// </summary>
        public static string HRECGPSN
        {
            get
            {
                return ResourceManager.GetString("HRECGPSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HREFGPSE.
        /// </summary>
        public static string HREFGPSE
        {
            get
            {
                return ResourceManager.GetString("HREFGPSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HREFGPSN.
        /// </summary>
        public static string HREFGPSN
        {
            get
            {
                return ResourceManager.GetString("HREFGPSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ILEOSTOMYVALUE.
        /// </summary>
        public static string ILEOSTOMYVALUE
        {
            get
            {
                return ResourceManager.GetString("ILEOSTOMYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ILRESVALUE.
        /// </summary>
        public static string ILRESVALUE
        {
            get
            {
                return ResourceManager.GetString("ILRESVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMMUNIZATIONSTATUSVALUE.
        /// </summary>
        public static string IMMUNIZATIONSTATUSVALUE
        {
            get
            {
                return ResourceManager.GetString("IMMUNIZATIONSTATUSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMMUNIZATIONTYPEVALUE.
        /// </summary>
        public static string IMMUNIZATIONTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("IMMUNIZATIONTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPLIEDREASONVALUE.
        /// </summary>
        public static string IMPLIEDREASONVALUE
        {
            get
            {
                return ResourceManager.GetString("IMPLIEDREASONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INDUSTRYVALUE.
        /// </summary>
        public static string INDUSTRYVALUE
        {
            get
            {
                return ResourceManager.GetString("INDUSTRYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSTRUCTIONVALUE.
        /// </summary>
        public static string INSTRUCTIONVALUE
        {
            get
            {
                return ResourceManager.GetString("INSTRUCTIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSUREDVALUE.
        /// </summary>
        public static string INSUREDVALUE
        {
            get
            {
                return ResourceManager.GetString("INSUREDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INTERVALVALUE.
        /// </summary>
        public static string INTERVALVALUE
        {
            get
            {
                return ResourceManager.GetString("INTERVALVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IRRITABILITYVALUE.
        /// </summary>
        public static string IRRITABILITYVALUE
        {
            get
            {
                return ResourceManager.GetString("IRRITABILITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISALSINITIATEDUNKNOWN.
        /// </summary>
        public static string ISALSINITIATEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISALSINITIATEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW1PRECEPTOR.
        /// </summary>
        public static string ISCHECKEDCREW1PRECEPTOR
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW1PRECEPTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW1STUDENT.
        /// </summary>
        public static string ISCHECKEDCREW1STUDENT
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW1STUDENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW2PRECEPTOR.
        /// </summary>
        public static string ISCHECKEDCREW2PRECEPTOR
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW2PRECEPTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW2STUDENT.
        /// </summary>
        public static string ISCHECKEDCREW2STUDENT
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW2STUDENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW3PRECEPTOR.
        /// </summary>
        public static string ISCHECKEDCREW3PRECEPTOR
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW3PRECEPTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW3STUDENT.
        /// </summary>
        public static string ISCHECKEDCREW3STUDENT
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW3STUDENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW4PRECEPTOR.
        /// </summary>
        public static string ISCHECKEDCREW4PRECEPTOR
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW4PRECEPTOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCHECKEDCREW4STUDENT.
        /// </summary>
        public static string ISCHECKEDCREW4STUDENT
        {
            get
            {
                return ResourceManager.GetString("ISCHECKEDCREW4STUDENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCIRCULATIONRETURNEDUNKNOWN.
        /// </summary>
        public static string ISCIRCULATIONRETURNEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISCIRCULATIONRETURNEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsColdPackChecked.
        /// </summary>
        public static string IsColdPackChecked
        {
            get
            {
                return ResourceManager.GetString("IsColdPackChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsCompleteChecked.
        /// </summary>
        public static string IsCompleteChecked
        {
            get
            {
                return ResourceManager.GetString("IsCompleteChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCPRDISCONTINUEDUNKNOWN.
        /// </summary>
        public static string ISCPRDISCONTINUEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISCPRDISCONTINUEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCPRSTARTEDUNKNOWN.
        /// </summary>
        public static string ISCPRSTARTEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISCPRSTARTEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsCriticalActionStaffVisible.
        /// </summary>
        public static string IsCriticalActionStaffVisible
        {
            get
            {
                return ResourceManager.GetString("IsCriticalActionStaffVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsCriticalActionVisible.
        /// </summary>
        public static string IsCriticalActionVisible
        {
            get
            {
                return ResourceManager.GetString("IsCriticalActionVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISCUSTOMBASEFREEVISIBLE.
        /// </summary>
        public static string ISCUSTOMBASEFREEVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISCUSTOMBASEFREEVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsDirectPressureChecked.
        /// </summary>
        public static string IsDirectPressureChecked
        {
            get
            {
                return ResourceManager.GetString("IsDirectPressureChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISENABLENYLOCCODE.
        /// </summary>
        public static string ISENABLENYLOCCODE
        {
            get
            {
                return ResourceManager.GetString("ISENABLENYLOCCODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsEnvironmentControlsChecked.
        /// </summary>
        public static string IsEnvironmentControlsChecked
        {
            get
            {
                return ResourceManager.GetString("IsEnvironmentControlsChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsEscarotomyChecked.
        /// </summary>
        public static string IsEscarotomyChecked
        {
            get
            {
                return ResourceManager.GetString("IsEscarotomyChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISFIREINCIDENTVISIBLE.
        /// </summary>
        public static string ISFIREINCIDENTVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISFIREINCIDENTVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISFIRSTDEFIBUNKNOWN.
        /// </summary>
        public static string ISFIRSTDEFIBUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISFIRSTDEFIBUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsFishboneVisible.
        /// </summary>
        public static string IsFishboneVisible
        {
            get
            {
                return ResourceManager.GetString("IsFishboneVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISFLIGHTINFORMATIONVISIBLE.
        /// </summary>
        public static string ISFLIGHTINFORMATIONVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISFLIGHTINFORMATIONVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSControlsVisible.
        /// </summary>
        public static string IsGCSControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSEAboveAgeControlsVisible.
        /// </summary>
        public static string IsGCSEAboveAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSEAboveAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSEBelowAgeControlsVisible.
        /// </summary>
        public static string IsGCSEBelowAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSEBelowAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSMAboveAgeControlsVisible.
        /// </summary>
        public static string IsGCSMAboveAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSMAboveAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSMBelowAgeControlsVisible.
        /// </summary>
        public static string IsGCSMBelowAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSMBelowAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSPertinentVisible.
        /// </summary>
        public static string IsGCSPertinentVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSPertinentVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSVAboveAgeControlsVisible.
        /// </summary>
        public static string IsGCSVAboveAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSVAboveAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGCSVBelowAgeControlsVisible.
        /// </summary>
        public static string IsGCSVBelowAgeControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsGCSVBelowAgeControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsGlucoseVisible.
        /// </summary>
        public static string IsGlucoseVisible
        {
            get
            {
                return ResourceManager.GetString("IsGlucoseVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsHearingPrecautionsChecked.
        /// </summary>
        public static string IsHearingPrecautionsChecked
        {
            get
            {
                return ResourceManager.GetString("IsHearingPrecautionsChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsHemostaticChecked.
        /// </summary>
        public static string IsHemostaticChecked
        {
            get
            {
                return ResourceManager.GetString("IsHemostaticChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsHotPackChecked.
        /// </summary>
        public static string IsHotPackChecked
        {
            get
            {
                return ResourceManager.GetString("IsHotPackChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISINDICATORSVISIBLE.
        /// </summary>
        public static string ISINDICATORSVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISINDICATORSVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsIrrigationChecked.
        /// </summary>
        public static string IsIrrigationChecked
        {
            get
            {
                return ResourceManager.GetString("IsIrrigationChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsJointChecked.
        /// </summary>
        public static string IsJointChecked
        {
            get
            {
                return ResourceManager.GetString("IsJointChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsJointCommissionTimeOutChecked.
        /// </summary>
        public static string IsJointCommissionTimeOutChecked
        {
            get
            {
                return ResourceManager.GetString("IsJointCommissionTimeOutChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsKeyBoardVisible.
        /// </summary>
        public static string IsKeyBoardVisible
        {
            get
            {
                return ResourceManager.GetString("IsKeyBoardVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISLAWENFORCEMENTVISIBLE.
        /// </summary>
        public static string ISLAWENFORCEMENTVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISLAWENFORCEMENTVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISLOCOFPTVISIBLE.
        /// </summary>
        public static string ISLOCOFPTVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISLOCOFPTVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsMapVisible.
        /// </summary>
        public static string IsMapVisible
        {
            get
            {
                return ResourceManager.GetString("IsMapVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsMethodVisible.
        /// </summary>
        public static string IsMethodVisible
        {
            get
            {
                return ResourceManager.GetString("IsMethodVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISNAMESVISIBLE.
        /// </summary>
        public static string ISNAMESVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISNAMESVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISNEGATIVEINDICATORSVISIBLE.
        /// </summary>
        public static string ISNEGATIVEINDICATORSVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISNEGATIVEINDICATORSVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISNEMSIS2INJURYVISIBLE.
        /// </summary>
        public static string ISNEMSIS2INJURYVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISNEMSIS2INJURYVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISNEMSIS3INJURYVISIBLE.
        /// </summary>
        public static string ISNEMSIS3INJURYVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISNEMSIS3INJURYVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsOcclusiveChecked.
        /// </summary>
        public static string IsOcclusiveChecked
        {
            get
            {
                return ResourceManager.GetString("IsOcclusiveChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERDFVISIBLE.
        /// </summary>
        public static string ISOTHERDFVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERDFVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERNAMESVISIBLE.
        /// </summary>
        public static string ISOTHERNAMESVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERNAMESVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERRFVISIBLE.
        /// </summary>
        public static string ISOTHERRFVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERRFVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERSFVISIBLE.
        /// </summary>
        public static string ISOTHERSFVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERSFVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERTRNFVISIBLE.
        /// </summary>
        public static string ISOTHERTRNFVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERTRNFVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISOTHERTURFVISIBLE.
        /// </summary>
        public static string ISOTHERTURFVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISOTHERTURFVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPainQualityHighlight.
        /// </summary>
        public static string IsPainQualityHighlight
        {
            get
            {
                return ResourceManager.GetString("IsPainQualityHighlight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPainQualityVisible.
        /// </summary>
        public static string IsPainQualityVisible
        {
            get
            {
                return ResourceManager.GetString("IsPainQualityVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPainVisible.
        /// </summary>
        public static string IsPainVisible
        {
            get
            {
                return ResourceManager.GetString("IsPainVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientLoadedColdChecked.
        /// </summary>
        public static string IsPatientLoadedColdChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientLoadedColdChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientLoadedHotChecked.
        /// </summary>
        public static string IsPatientLoadedHotChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientLoadedHotChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientMonitoringChecked.
        /// </summary>
        public static string IsPatientMonitoringChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientMonitoringChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientOffLoadColdChecked.
        /// </summary>
        public static string IsPatientOffLoadColdChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientOffLoadColdChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientOffLoadHotChecked.
        /// </summary>
        public static string IsPatientOffLoadHotChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientOffLoadHotChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPatientWarmingChecked.
        /// </summary>
        public static string IsPatientWarmingChecked
        {
            get
            {
                return ResourceManager.GetString("IsPatientWarmingChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPediatricStretcherOrChairChecked.
        /// </summary>
        public static string IsPediatricStretcherOrChairChecked
        {
            get
            {
                return ResourceManager.GetString("IsPediatricStretcherOrChairChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPERTINENTGCSControlsVisible.
        /// </summary>
        public static string IsPERTINENTGCSControlsVisible
        {
            get
            {
                return ResourceManager.GetString("IsPERTINENTGCSControlsVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPERTINENTRTSVisible.
        /// </summary>
        public static string IsPERTINENTRTSVisible
        {
            get
            {
                return ResourceManager.GetString("IsPERTINENTRTSVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISPOSITIONPTVISIBLE.
        /// </summary>
        public static string ISPOSITIONPTVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISPOSITIONPTVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPRNEGATIVEApplied.
        /// </summary>
        public static string IsPRNEGATIVEApplied
        {
            get
            {
                return ResourceManager.GetString("IsPRNEGATIVEApplied", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPTSLabelVisible.
        /// </summary>
        public static string IsPTSLabelVisible
        {
            get
            {
                return ResourceManager.GetString("IsPTSLabelVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsPTSVisible.
        /// </summary>
        public static string IsPTSVisible
        {
            get
            {
                return ResourceManager.GetString("IsPTSVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsQualifierVisible.
        /// </summary>
        public static string IsQualifierVisible
        {
            get
            {
                return ResourceManager.GetString("IsQualifierVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISREFERRINGMDDROPDOWNVISIBLE.
        /// </summary>
        public static string ISREFERRINGMDDROPDOWNVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISREFERRINGMDDROPDOWNVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRightConsentChecked.
        /// </summary>
        public static string IsRightConsentChecked
        {
            get
            {
                return ResourceManager.GetString("IsRightConsentChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRightPatientChecked.
        /// </summary>
        public static string IsRightPatientChecked
        {
            get
            {
                return ResourceManager.GetString("IsRightPatientChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRightPositionChecked.
        /// </summary>
        public static string IsRightPositionChecked
        {
            get
            {
                return ResourceManager.GetString("IsRightPositionChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRightProcedureChecked.
        /// </summary>
        public static string IsRightProcedureChecked
        {
            get
            {
                return ResourceManager.GetString("IsRightProcedureChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRightSiteSideChecked.
        /// </summary>
        public static string IsRightSiteSideChecked
        {
            get
            {
                return ResourceManager.GetString("IsRightSiteSideChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsRTSVisible.
        /// </summary>
        public static string IsRTSVisible
        {
            get
            {
                return ResourceManager.GetString("IsRTSVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsSafetyBriefChecked.
        /// </summary>
        public static string IsSafetyBriefChecked
        {
            get
            {
                return ResourceManager.GetString("IsSafetyBriefChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsSafetyRestraintsChecked.
        /// </summary>
        public static string IsSafetyRestraintsChecked
        {
            get
            {
                return ResourceManager.GetString("IsSafetyRestraintsChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsSeizurePrecautionsChecked.
        /// </summary>
        public static string IsSeizurePrecautionsChecked
        {
            get
            {
                return ResourceManager.GetString("IsSeizurePrecautionsChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsStandardVisible.
        /// </summary>
        public static string IsStandardVisible
        {
            get
            {
                return ResourceManager.GetString("IsStandardVisible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsTaserChecked.
        /// </summary>
        public static string IsTaserChecked
        {
            get
            {
                return ResourceManager.GetString("IsTaserChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsTourniquetAppChecked.
        /// </summary>
        public static string IsTourniquetAppChecked
        {
            get
            {
                return ResourceManager.GetString("IsTourniquetAppChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsTourniquetUseChecked.
        /// </summary>
        public static string IsTourniquetUseChecked
        {
            get
            {
                return ResourceManager.GetString("IsTourniquetUseChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKALSCHECKED.
        /// </summary>
        public static string ISUNKALSCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKALSCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKALSENABLED.
        /// </summary>
        public static string ISUNKALSENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKALSENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCIRCRETRCHECKED.
        /// </summary>
        public static string ISUNKCIRCRETRCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCIRCRETRCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCIRCRETRENABLED.
        /// </summary>
        public static string ISUNKCIRCRETRENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCIRCRETRENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCPRDISCCHECKED.
        /// </summary>
        public static string ISUNKCPRDISCCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCPRDISCCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCPRDISCENABLED.
        /// </summary>
        public static string ISUNKCPRDISCENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCPRDISCENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCPRSTRTCHECKED.
        /// </summary>
        public static string ISUNKCPRSTRTCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCPRSTRTCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKCPRSTRTENABLED.
        /// </summary>
        public static string ISUNKCPRSTRTENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKCPRSTRTENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKFIRSTDEFICHECKED.
        /// </summary>
        public static string ISUNKFIRSTDEFICHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKFIRSTDEFICHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKFIRSTDEFIENABLED.
        /// </summary>
        public static string ISUNKFIRSTDEFIENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKFIRSTDEFIENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKVENTRETRCHECKED.
        /// </summary>
        public static string ISUNKVENTRETRCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKVENTRETRCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKVENTRETRENABLED.
        /// </summary>
        public static string ISUNKVENTRETRENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKVENTRETRENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKWITNCHECKED.
        /// </summary>
        public static string ISUNKWITNCHECKED
        {
            get
            {
                return ResourceManager.GetString("ISUNKWITNCHECKED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISUNKWITNENABLED.
        /// </summary>
        public static string ISUNKWITNENABLED
        {
            get
            {
                return ResourceManager.GetString("ISUNKWITNENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVEHICALIMPCOMBOVISIBLE.
        /// </summary>
        public static string ISVEHICALIMPCOMBOVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISVEHICALIMPCOMBOVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVEHICALIMPMULTIVISIBLE.
        /// </summary>
        public static string ISVEHICALIMPMULTIVISIBLE
        {
            get
            {
                return ResourceManager.GetString("ISVEHICALIMPMULTIVISIBLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVENTILATIONRETURNEDUNKNOWN.
        /// </summary>
        public static string ISVENTILATIONRETURNEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISVENTILATIONRETURNEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEALSASSESSMENT.
        /// </summary>
        public static string ISVISIBLEALSASSESSMENT
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEALSASSESSMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLECARDIAOEXAM.
        /// </summary>
        public static string ISVISIBLECARDIAOEXAM
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLECARDIAOEXAM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLECONDITIONATDEST.
        /// </summary>
        public static string ISVISIBLECONDITIONATDEST
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLECONDITIONATDEST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLECUSTOMELEMENTS.
        /// </summary>
        public static string ISVISIBLECUSTOMELEMENTS
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLECUSTOMELEMENTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEDISPATCHFACTORS.
        /// </summary>
        public static string ISVISIBLEDISPATCHFACTORS
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEDISPATCHFACTORS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEDISPOSITION.
        /// </summary>
        public static string ISVISIBLEDISPOSITION
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEDISPOSITION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEDURATIONOFCOMPLAINT.
        /// </summary>
        public static string ISVISIBLEDURATIONOFCOMPLAINT
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEDURATIONOFCOMPLAINT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEFINALACUITY.
        /// </summary>
        public static string ISVISIBLEFINALACUITY
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEFINALACUITY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEGRID.
        /// </summary>
        public static string ISVISIBLEGRID
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEGRID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLEINSTRUCTIONGIVEN.
        /// </summary>
        public static string ISVISIBLEINSTRUCTIONGIVEN
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLEINSTRUCTIONGIVEN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLENYLOCATIONCODE.
        /// </summary>
        public static string ISVISIBLENYLOCATIONCODE
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLENYLOCATIONCODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLENYLOCMSG.
        /// </summary>
        public static string ISVISIBLENYLOCMSG
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLENYLOCMSG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IsVisiblePainScale.
        /// </summary>
        public static string IsVisiblePainScale
        {
            get
            {
                return ResourceManager.GetString("IsVisiblePainScale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLERULEOUT.
        /// </summary>
        public static string ISVISIBLERULEOUT
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLERULEOUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISVISIBLETURNAROUNDFACTORS.
        /// </summary>
        public static string ISVISIBLETURNAROUNDFACTORS
        {
            get
            {
                return ResourceManager.GetString("ISVISIBLETURNAROUNDFACTORS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISWITNESSEDUNKNOWN.
        /// </summary>
        public static string ISWITNESSEDUNKNOWN
        {
            get
            {
                return ResourceManager.GetString("ISWITNESSEDUNKNOWN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IVOTHERROUTEVALUE.
        /// </summary>
        public static string IVOTHERROUTEVALUE
        {
            get
            {
                return ResourceManager.GetString("IVOTHERROUTEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LEFTGPS.
        /// </summary>
        public static string LEFTGPS
        {
            get
            {
                return ResourceManager.GetString("LEFTGPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LEVELCAREPERPROTOCOL.
        /// </summary>
        public static string LEVELCAREPERPROTOCOL
        {
            get
            {
                return ResourceManager.GetString("LEVELCAREPERPROTOCOL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LKWPERTINENTENABLED.
        /// </summary>
        public static string LKWPERTINENTENABLED
        {
            get
            {
                return ResourceManager.GetString("LKWPERTINENTENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LKWPERTINENTVALUE.
        /// </summary>
        public static string LKWPERTINENTVALUE
        {
            get
            {
                return ResourceManager.GetString("LKWPERTINENTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LNAMENGVALUE.
        /// </summary>
        public static string LNAMENGVALUE
        {
            get
            {
                return ResourceManager.GetString("LNAMENGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LOCALIDLABEL.
        /// </summary>
        public static string LOCALIDLABEL
        {
            get
            {
                return ResourceManager.GetString("LOCALIDLABEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LOCATION_CODEVALUE.
        /// </summary>
        public static string LOCATION_CODEVALUE
        {
            get
            {
                return ResourceManager.GetString("LOCATION_CODEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MATERNALDISEASEVALUE.
        /// </summary>
        public static string MATERNALDISEASEVALUE
        {
            get
            {
                return ResourceManager.GetString("MATERNALDISEASEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MEDICALNECESSITYVALUE.
        /// </summary>
        public static string MEDICALNECESSITYVALUE
        {
            get
            {
                return ResourceManager.GetString("MEDICALNECESSITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MEMBRANE_INTACTVALUE.
        /// </summary>
        public static string MEMBRANE_INTACTVALUE
        {
            get
            {
                return ResourceManager.GetString("MEMBRANE_INTACTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MULTIEQUIPMENT.
        /// </summary>
        public static string MULTIEQUIPMENT
        {
            get
            {
                return ResourceManager.GetString("MULTIEQUIPMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MULTIIMPACTVALUE.
        /// </summary>
        public static string MULTIIMPACTVALUE
        {
            get
            {
                return ResourceManager.GetString("MULTIIMPACTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NARRATIVENGVALUE.
        /// </summary>
        public static string NARRATIVENGVALUE
        {
            get
            {
                return ResourceManager.GetString("NARRATIVENGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEOEYECAREVALUE.
        /// </summary>
        public static string NEOEYECAREVALUE
        {
            get
            {
                return ResourceManager.GetString("NEOEYECAREVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEOMEMBRANESVALUE.
        /// </summary>
        public static string NEOMEMBRANESVALUE
        {
            get
            {
                return ResourceManager.GetString("NEOMEMBRANESVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEONATALBLOOD_TYPEVALUE.
        /// </summary>
        public static string NEONATALBLOOD_TYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("NEONATALBLOOD_TYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEONATALCOMPLICATIONVALUE.
        /// </summary>
        public static string NEONATALCOMPLICATIONVALUE
        {
            get
            {
                return ResourceManager.GetString("NEONATALCOMPLICATIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEONATALDELIVERYTYPEVALUE.
        /// </summary>
        public static string NEONATALDELIVERYTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("NEONATALDELIVERYTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEONATALFATALHRVALUE.
        /// </summary>
        public static string NEONATALFATALHRVALUE
        {
            get
            {
                return ResourceManager.GetString("NEONATALFATALHRVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEOTOCOLYTICSVALUE.
        /// </summary>
        public static string NEOTOCOLYTICSVALUE
        {
            get
            {
                return ResourceManager.GetString("NEOTOCOLYTICSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NEUROOUTCOMEVALUE.
        /// </summary>
        public static string NEUROOUTCOMEVALUE
        {
            get
            {
                return ResourceManager.GetString("NEUROOUTCOMEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NG_SUCTIONVALUE.
        /// </summary>
        public static string NG_SUCTIONVALUE
        {
            get
            {
                return ResourceManager.GetString("NG_SUCTIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NPPVALUE.
        /// </summary>
        public static string NPPVALUE
        {
            get
            {
                return ResourceManager.GetString("NPPVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NYLOCCODEVALUE.
        /// </summary>
        public static string NYLOCCODEVALUE
        {
            get
            {
                return ResourceManager.GetString("NYLOCCODEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OBTAINEDFROMVALUE.
        /// </summary>
        public static string OBTAINEDFROMVALUE
        {
            get
            {
                return ResourceManager.GetString("OBTAINEDFROMVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OCCUPATIONVALUE.
        /// </summary>
        public static string OCCUPATIONVALUE
        {
            get
            {
                return ResourceManager.GetString("OCCUPATIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OG_SUCTIONVALUE.
        /// </summary>
        public static string OG_SUCTIONVALUE
        {
            get
            {
                return ResourceManager.GetString("OG_SUCTIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OHIOTRIAGEVALUE.
        /// </summary>
        public static string OHIOTRIAGEVALUE
        {
            get
            {
                return ResourceManager.GetString("OHIOTRIAGEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OLD_SELECTED_CMS_CONDITION_CODES.
        /// </summary>
        public static string OLD_SELECTED_CMS_CONDITION_CODES
        {
            get
            {
                return ResourceManager.GetString("OLD_SELECTED_CMS_CONDITION_CODES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ONSETNEGVALUE.
        /// </summary>
        public static string ONSETNEGVALUE
        {
            get
            {
                return ResourceManager.GetString("ONSETNEGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTHERAGENCIESVALUE.
        /// </summary>
        public static string OTHERAGENCIESVALUE
        {
            get
            {
                return ResourceManager.GetString("OTHERAGENCIESVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTHEREMSVALUE.
        /// </summary>
        public static string OTHEREMSVALUE
        {
            get
            {
                return ResourceManager.GetString("OTHEREMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTHERLOCATIONRECVALUE.
        /// </summary>
        public static string OTHERLOCATIONRECVALUE
        {
            get
            {
                return ResourceManager.GetString("OTHERLOCATIONRECVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OTHERLOCATIONREFVALUE.
        /// </summary>
        public static string OTHERLOCATIONREFVALUE
        {
            get
            {
                return ResourceManager.GetString("OTHERLOCATIONREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OUTCOMEVALUE.
        /// </summary>
        public static string OUTCOMEVALUE
        {
            get
            {
                return ResourceManager.GetString("OUTCOMEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PATIENTPHONENUMBERVALUE.
        /// </summary>
        public static string PATIENTPHONENUMBERVALUE
        {
            get
            {
                return ResourceManager.GetString("PATIENTPHONENUMBERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PCSPROVIDERVALUE.
        /// </summary>
        public static string PCSPROVIDERVALUE
        {
            get
            {
                return ResourceManager.GetString("PCSPROVIDERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PERFORMEDBYVALUE.
        /// </summary>
        public static string PERFORMEDBYVALUE
        {
            get
            {
                return ResourceManager.GetString("PERFORMEDBYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PHONENUMBERTYPEVALUE.
        /// </summary>
        public static string PHONENUMBERTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("PHONENUMBERTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PHONENUMBERVALUE.
        /// </summary>
        public static string PHONENUMBERVALUE
        {
            get
            {
                return ResourceManager.GetString("PHONENUMBERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PHONETYPEVALUE.
        /// </summary>
        public static string PHONETYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("PHONETYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PHYSICIANTYPEVALUE.
        /// </summary>
        public static string PHYSICIANTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("PHYSICIANTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PREGNANTVALUE.
        /// </summary>
        public static string PREGNANTVALUE
        {
            get
            {
                return ResourceManager.GetString("PREGNANTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRENATALCAREVALUE.
        /// </summary>
        public static string PRENATALCAREVALUE
        {
            get
            {
                return ResourceManager.GetString("PRENATALCAREVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRIMARYCAUSEINJURYVALUE.
        /// </summary>
        public static string PRIMARYCAUSEINJURYVALUE
        {
            get
            {
                return ResourceManager.GetString("PRIMARYCAUSEINJURYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRIMARYPAYMETHODVALUE.
        /// </summary>
        public static string PRIMARYPAYMETHODVALUE
        {
            get
            {
                return ResourceManager.GetString("PRIMARYPAYMETHODVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRINCFORCEVALUE.
        /// </summary>
        public static string PRINCFORCEVALUE
        {
            get
            {
                return ResourceManager.GetString("PRINCFORCEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRIORAUTHVALUE.
        /// </summary>
        public static string PRIORAUTHVALUE
        {
            get
            {
                return ResourceManager.GetString("PRIORAUTHVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRIORITYVALUE.
        /// </summary>
        public static string PRIORITYVALUE
        {
            get
            {
                return ResourceManager.GetString("PRIORITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSACTIVITYVALUE.
        /// </summary>
        public static string PSACTIVITYVALUE
        {
            get
            {
                return ResourceManager.GetString("PSACTIVITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSACTMOVEVALUE.
        /// </summary>
        public static string PSACTMOVEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSACTMOVEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSBEHAVIORSTATEVALUE.
        /// </summary>
        public static string PSBEHAVIORSTATEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSBEHAVIORSTATEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSBEHVSTATEVALUE.
        /// </summary>
        public static string PSBEHVSTATEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSBEHVSTATEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSBROWBULGEVALUE.
        /// </summary>
        public static string PSBROWBULGEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSBROWBULGEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSCINCVITALSVALUE.
        /// </summary>
        public static string PSCINCVITALSVALUE
        {
            get
            {
                return ResourceManager.GetString("PSCINCVITALSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSCONSOLABILITYVALUE.
        /// </summary>
        public static string PSCONSOLABILITYVALUE
        {
            get
            {
                return ResourceManager.GetString("PSCONSOLABILITYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSCRYFLACCVALUE.
        /// </summary>
        public static string PSCRYFLACCVALUE
        {
            get
            {
                return ResourceManager.GetString("PSCRYFLACCVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSCRYINGIRRTVALUE.
        /// </summary>
        public static string PSCRYINGIRRTVALUE
        {
            get
            {
                return ResourceManager.GetString("PSCRYINGIRRTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSCRYINGVALUE.
        /// </summary>
        public static string PSCRYINGVALUE
        {
            get
            {
                return ResourceManager.GetString("PSCRYINGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSEXPRESVALUE.
        /// </summary>
        public static string PSEXPRESVALUE
        {
            get
            {
                return ResourceManager.GetString("PSEXPRESVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSEXTREMITIESTONEVALUE.
        /// </summary>
        public static string PSEXTREMITIESTONEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSEXTREMITIESTONEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSEYESQUEEZEVALUE.
        /// </summary>
        public static string PSEYESQUEEZEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSEYESQUEEZEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSFACEADULTVALUE.
        /// </summary>
        public static string PSFACEADULTVALUE
        {
            get
            {
                return ResourceManager.GetString("PSFACEADULTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSFACEFLACCVALUE.
        /// </summary>
        public static string PSFACEFLACCVALUE
        {
            get
            {
                return ResourceManager.GetString("PSFACEFLACCVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSFACIALEXPRVALUE.
        /// </summary>
        public static string PSFACIALEXPRVALUE
        {
            get
            {
                return ResourceManager.GetString("PSFACIALEXPRVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSGESTAGEVALUE.
        /// </summary>
        public static string PSGESTAGEVALUE
        {
            get
            {
                return ResourceManager.GetString("PSGESTAGEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSGUARDINGVALUE.
        /// </summary>
        public static string PSGUARDINGVALUE
        {
            get
            {
                return ResourceManager.GetString("PSGUARDINGVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSHEARTRATEMVALUE.
        /// </summary>
        public static string PSHEARTRATEMVALUE
        {
            get
            {
                return ResourceManager.GetString("PSHEARTRATEMVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSLEGSVALUE.
        /// </summary>
        public static string PSLEGSVALUE
        {
            get
            {
                return ResourceManager.GetString("PSLEGSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSNASOLABIALVALUE.
        /// </summary>
        public static string PSNASOLABIALVALUE
        {
            get
            {
                return ResourceManager.GetString("PSNASOLABIALVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSOXYGENSATVALUE.
        /// </summary>
        public static string PSOXYGENSATVALUE
        {
            get
            {
                return ResourceManager.GetString("PSOXYGENSATVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSPAINWB2VALUE.
        /// </summary>
        public static string PSPAINWB2VALUE
        {
            get
            {
                return ResourceManager.GetString("PSPAINWB2VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSPAINWBVALUE.
        /// </summary>
        public static string PSPAINWBVALUE
        {
            get
            {
                return ResourceManager.GetString("PSPAINWBVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSPHYSIOLOGYVALUE.
        /// </summary>
        public static string PSPHYSIOLOGYVALUE
        {
            get
            {
                return ResourceManager.GetString("PSPHYSIOLOGYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSRESPIRATORYVALUE.
        /// </summary>
        public static string PSRESPIRATORYVALUE
        {
            get
            {
                return ResourceManager.GetString("PSRESPIRATORYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSRSQO2VALUE.
        /// </summary>
        public static string PSRSQO2VALUE
        {
            get
            {
                return ResourceManager.GetString("PSRSQO2VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSSLEEPLVALUE.
        /// </summary>
        public static string PSSLEEPLVALUE
        {
            get
            {
                return ResourceManager.GetString("PSSLEEPLVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSVITALSIGNSVALUE.
        /// </summary>
        public static string PSVITALSIGNSVALUE
        {
            get
            {
                return ResourceManager.GetString("PSVITALSIGNSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PTSLabelText.
        /// </summary>
        public static string PTSLabelText
        {
            get
            {
                return ResourceManager.GetString("PTSLabelText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PULSEVALUE.
        /// </summary>
        public static string PULSEVALUE
        {
            get
            {
                return ResourceManager.GetString("PULSEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RACEVALUE.
        /// </summary>
        public static string RACEVALUE
        {
            get
            {
                return ResourceManager.GetString("RACEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REASONIFTVALUE.
        /// </summary>
        public static string REASONIFTVALUE
        {
            get
            {
                return ResourceManager.GetString("REASONIFTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REASONVALUE.
        /// </summary>
        public static string REASONVALUE
        {
            get
            {
                return ResourceManager.GetString("REASONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_CITYEMSVALUE.
        /// </summary>
        public static string REC_CITYEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_CITYEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_COUNTRYOTHERVALUE.
        /// </summary>
        public static string REC_COUNTRYOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_COUNTRYOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_COUNTYEMSVALUE.
        /// </summary>
        public static string REC_COUNTYEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_COUNTYEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_COUNTYOTHERVALUE.
        /// </summary>
        public static string REC_COUNTYOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_COUNTYOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_IDEMSVALUE.
        /// </summary>
        public static string REC_IDEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_IDEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_IDOTHERVALUE.
        /// </summary>
        public static string REC_IDOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_IDOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_IDVALUE.
        /// </summary>
        public static string REC_IDVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_IDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_MDVALUE.
        /// </summary>
        public static string REC_MDVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_MDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_MODEVALUE.
        /// </summary>
        public static string REC_MODEVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_MODEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_STATEEMSVALUE.
        /// </summary>
        public static string REC_STATEEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_STATEEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REC_UNITVALUE.
        /// </summary>
        public static string REC_UNITVALUE
        {
            get
            {
                return ResourceManager.GetString("REC_UNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_CITYEMSVALUE.
        /// </summary>
        public static string REF_CITYEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_CITYEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_COUNTRYOTHERVALUE.
        /// </summary>
        public static string REF_COUNTRYOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_COUNTRYOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_COUNTYEMSVALUE.
        /// </summary>
        public static string REF_COUNTYEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_COUNTYEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_COUNTYOTHERVALUE.
        /// </summary>
        public static string REF_COUNTYOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_COUNTYOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_IDEMSVALUE.
        /// </summary>
        public static string REF_IDEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_IDEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_IDOTHERVALUE.
        /// </summary>
        public static string REF_IDOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_IDOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_IDVALUE.
        /// </summary>
        public static string REF_IDVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_IDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_MDVALUE.
        /// </summary>
        public static string REF_MDVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_MDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_MODEVALUE.
        /// </summary>
        public static string REF_MODEVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_MODEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REF_STATEEMSVALUE.
        /// </summary>
        public static string REF_STATEEMSVALUE
        {
            get
            {
                return ResourceManager.GetString("REF_STATEEMSVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REFMODEDESCVALUE.
        /// </summary>
        public static string REFMODEDESCVALUE
        {
            get
            {
                return ResourceManager.GetString("REFMODEDESCVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RESPIRATIONVALUE.
        /// </summary>
        public static string RESPIRATIONVALUE
        {
            get
            {
                return ResourceManager.GetString("RESPIRATIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RESPONSE_CODE.
        /// </summary>
        public static string RESPONSE_CODE
        {
            get
            {
                return ResourceManager.GetString("RESPONSE_CODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RIGHTGPS.
        /// </summary>
        public static string RIGHTGPS
        {
            get
            {
                return ResourceManager.GetString("RIGHTGPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SATLabelText.
        /// </summary>
        public static string SATLabelText
        {
            get
            {
                return ResourceManager.GetString("SATLabelText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SAVEDFORMVALUE.
        /// </summary>
        public static string SAVEDFORMVALUE
        {
            get
            {
                return ResourceManager.GetString("SAVEDFORMVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SCENEGRIDREFVALUE.
        /// </summary>
        public static string SCENEGRIDREFVALUE
        {
            get
            {
                return ResourceManager.GetString("SCENEGRIDREFVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SEATBELTUSEVALUE.
        /// </summary>
        public static string SEATBELTUSEVALUE
        {
            get
            {
                return ResourceManager.GetString("SEATBELTUSEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SEATLOCATIONVALUE.
        /// </summary>
        public static string SEATLOCATIONVALUE
        {
            get
            {
                return ResourceManager.GetString("SEATLOCATIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SEATOCCUPIEDVALUE.
        /// </summary>
        public static string SEATOCCUPIEDVALUE
        {
            get
            {
                return ResourceManager.GetString("SEATOCCUPIEDVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SECTIONVALUE.
        /// </summary>
        public static string SECTIONVALUE
        {
            get
            {
                return ResourceManager.GetString("SECTIONVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_AGENCIES_VALUE.
        /// </summary>
        public static string SELECTED_AGENCIES_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_AGENCIES_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_CMS_CONDITION_CODES.
        /// </summary>
        public static string SELECTED_CMS_CONDITION_CODES
        {
            get
            {
                return ResourceManager.GetString("SELECTED_CMS_CONDITION_CODES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_DF_TEXT.
        /// </summary>
        public static string SELECTED_DF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_DF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_DF_VALUE.
        /// </summary>
        public static string SELECTED_DF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_DF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_EXAM_NEGATIVE_VALUE.
        /// </summary>
        public static string SELECTED_EXAM_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_EXAM_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_EXP_TEXT.
        /// </summary>
        public static string SELECTED_EXP_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_EXP_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_EXP_VALUE.
        /// </summary>
        public static string SELECTED_EXP_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_EXP_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_HOSP_EMS_PROCEDURE_TEXT.
        /// </summary>
        public static string SELECTED_HOSP_EMS_PROCEDURE_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_HOSP_EMS_PROCEDURE_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_HOSP_EMS_PROCEDURE_VALUE.
        /// </summary>
        public static string SELECTED_HOSP_EMS_PROCEDURE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_HOSP_EMS_PROCEDURE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_HOSP_PROCEDURE_TEXT.
        /// </summary>
        public static string SELECTED_HOSP_PROCEDURE_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_HOSP_PROCEDURE_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_HOSP_PROCEDURE_VALUE.
        /// </summary>
        public static string SELECTED_HOSP_PROCEDURE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_HOSP_PROCEDURE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IC_TEXT.
        /// </summary>
        public static string SELECTED_IC_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IC_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IMPEND_TEXT.
        /// </summary>
        public static string SELECTED_IMPEND_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IMPEND_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IMPEND_VALUE.
        /// </summary>
        public static string SELECTED_IMPEND_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IMPEND_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_INDICATORS_NEGATIVE_VALUE.
        /// </summary>
        public static string SELECTED_INDICATORS_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_INDICATORS_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_INSSGIVEN_VALUE.
        /// </summary>
        public static string SELECTED_INSSGIVEN_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_INSSGIVEN_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IRF_NEGATIVE_VALUE.
        /// </summary>
        public static string SELECTED_IRF_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IRF_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IRF_TEXT.
        /// </summary>
        public static string SELECTED_IRF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IRF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_IRF_VALUE.
        /// </summary>
        public static string SELECTED_IRF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_IRF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_MECH_TEXT.
        /// </summary>
        public static string SELECTED_MECH_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_MECH_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_MECH_VALUE.
        /// </summary>
        public static string SELECTED_MECH_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_MECH_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_PAM_TEXT.
        /// </summary>
        public static string SELECTED_PAM_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_PAM_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_PAM_VALUE.
        /// </summary>
        public static string SELECTED_PAM_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_PAM_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_PCS_TEXT.
        /// </summary>
        public static string SELECTED_PCS_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_PCS_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_PCS_VALUE.
        /// </summary>
        public static string SELECTED_PCS_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_PCS_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_PRIMARY_DIAGNOSIS_VALUE .
        /// </summary>
        public static string SELECTED_PRIMARY_DIAGNOSIS_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_PRIMARY_DIAGNOSIS_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_RF_TEXT.
        /// </summary>
        public static string SELECTED_RF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_RF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_RF_VALUE.
        /// </summary>
        public static string SELECTED_RF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_RF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SE_TEXT.
        /// </summary>
        public static string SELECTED_SE_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SE_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SE_VALUE.
        /// </summary>
        public static string SELECTED_SE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SECONDARY_DIAGNOSIS_TEXT.
        /// </summary>
        public static string SELECTED_SECONDARY_DIAGNOSIS_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SECONDARY_DIAGNOSIS_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SECONDARY_DIAGNOSIS_VALUE.
        /// </summary>
        public static string SELECTED_SECONDARY_DIAGNOSIS_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SECONDARY_DIAGNOSIS_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SF_TEXT.
        /// </summary>
        public static string SELECTED_SF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SF_VALUE.
        /// </summary>
        public static string SELECTED_SF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_SYMPTOMS_NEGATIVE_VALUE.
        /// </summary>
        public static string SELECTED_SYMPTOMS_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SYMPTOMS_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_TEXT_CMS_CONDITION_CODES.
        /// </summary>
        public static string SELECTED_TEXT_CMS_CONDITION_CODES
        {
            get
            {
                return ResourceManager.GetString("SELECTED_TEXT_CMS_CONDITION_CODES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_TRNF_TEXT.
        /// </summary>
        public static string SELECTED_TRNF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_TRNF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_TRNF_VALUE.
        /// </summary>
        public static string SELECTED_TRNF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_TRNF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_TURF_TEXT.
        /// </summary>
        public static string SELECTED_TURF_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_TURF_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_TURF_VALUE.
        /// </summary>
        public static string SELECTED_TURF_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_TURF_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_VIS_TEXT.
        /// </summary>
        public static string SELECTED_VIS_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECTED_VIS_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTED_VIS_VALUE.
        /// </summary>
        public static string SELECTED_VIS_VALUE
        {
            get
            {
                return ResourceManager.GetString("SELECTED_VIS_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SelectedCategory.
        /// </summary>
        public static string SelectedCategory
        {
            get
            {
                return ResourceManager.GetString("SelectedCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTEDCREW1ROLE.
        /// </summary>
        public static string SELECTEDCREW1ROLE
        {
            get
            {
                return ResourceManager.GetString("SELECTEDCREW1ROLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTEDCREW2ROLE.
        /// </summary>
        public static string SELECTEDCREW2ROLE
        {
            get
            {
                return ResourceManager.GetString("SELECTEDCREW2ROLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTEDCREW3ROLE.
        /// </summary>
        public static string SELECTEDCREW3ROLE
        {
            get
            {
                return ResourceManager.GetString("SELECTEDCREW3ROLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SELECTEDCREW4ROLE.
        /// </summary>
        public static string SELECTEDCREW4ROLE
        {
            get
            {
                return ResourceManager.GetString("SELECTEDCREW4ROLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SelectedPatientChartCoagulation.
        /// </summary>
        public static string SelectedPatientChartCoagulation
        {
            get
            {
                return ResourceManager.GetString("SelectedPatientChartCoagulation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SelectedPatientChartEnzymes.
        /// </summary>
        public static string SelectedPatientChartEnzymes
        {
            get
            {
                return ResourceManager.GetString("SelectedPatientChartEnzymes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SelectedProtocol.
        /// </summary>
        public static string SelectedProtocol
        {
            get
            {
                return ResourceManager.GetString("SelectedProtocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SETSELECTEDCOLUMN.
        /// </summary>
        public static string SETSELECTEDCOLUMN
        {
            get
            {
                return ResourceManager.GetString("SETSELECTEDCOLUMN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SSNVALUE.
        /// </summary>
        public static string SSNVALUE
        {
            get
            {
                return ResourceManager.GetString("SSNVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to STATEEMPLOYEEVALUE.
        /// </summary>
        public static string STATEEMPLOYEEVALUE
        {
            get
            {
                return ResourceManager.GetString("STATEEMPLOYEEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to STATEOTHERVALUE.
        /// </summary>
        public static string STATEOTHERVALUE
        {
            get
            {
                return ResourceManager.GetString("STATEOTHERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SUBSCRIBERVALUE.
        /// </summary>
        public static string SUBSCRIBERVALUE
        {
            get
            {
                return ResourceManager.GetString("SUBSCRIBERVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TOTSCOREENABLED.
        /// </summary>
        public static string TOTSCOREENABLED
        {
            get
            {
                return ResourceManager.GetString("TOTSCOREENABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TRANSPORTMODEDESCRVALUE.
        /// </summary>
        public static string TRANSPORTMODEDESCRVALUE
        {
            get
            {
                return ResourceManager.GetString("TRANSPORTMODEDESCRVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TRAUMACODEVALUE.
        /// </summary>
        public static string TRAUMACODEVALUE
        {
            get
            {
                return ResourceManager.GetString("TRAUMACODEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TYPEOFSERVICEVALUE.
        /// </summary>
        public static string TYPEOFSERVICEVALUE
        {
            get
            {
                return ResourceManager.GetString("TYPEOFSERVICEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UNIT_ID.
        /// </summary>
        public static string UNIT_ID
        {
            get
            {
                return ResourceManager.GetString("UNIT_ID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UNITVALUE.
        /// </summary>
        public static string UNITVALUE
        {
            get
            {
                return ResourceManager.GetString("UNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VALUEMENTAL_NEGATIVE_VALUE.
        /// </summary>
        public static string VALUEMENTAL_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("VALUEMENTAL_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VALUENEUROLOGICAL_NEGATIVE_VALUE.
        /// </summary>
        public static string VALUENEUROLOGICAL_NEGATIVE_VALUE
        {
            get
            {
                return ResourceManager.GetString("VALUENEUROLOGICAL_NEGATIVE_VALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VEHICALBODYVALUE.
        /// </summary>
        public static string VEHICALBODYVALUE
        {
            get
            {
                return ResourceManager.GetString("VEHICALBODYVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VISIBLEBROSELOWCOLOR.
        /// </summary>
        public static string VISIBLEBROSELOWCOLOR
        {
            get
            {
                return ResourceManager.GetString("VISIBLEBROSELOWCOLOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VISIBLECOLLAPSEDPRTSCOLUMN.
        /// </summary>
        public static string VISIBLECOLLAPSEDPRTSCOLUMN
        {
            get
            {
                return ResourceManager.GetString("VISIBLECOLLAPSEDPRTSCOLUMN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VISIBLECOLLAPSEDRTSCOLUMN.
        /// </summary>
        public static string VISIBLECOLLAPSEDRTSCOLUMN
        {
            get
            {
                return ResourceManager.GetString("VISIBLECOLLAPSEDRTSCOLUMN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WEIGHT_TYPEVALUE.
        /// </summary>
        public static string WEIGHT_TYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("WEIGHT_TYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WEIGHTUNITVALUE.
        /// </summary>
        public static string WEIGHTUNITVALUE
        {
            get
            {
                return ResourceManager.GetString("WEIGHTUNITVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WEIGHTVALUE.
        /// </summary>
        public static string WEIGHTVALUE
        {
            get
            {
                return ResourceManager.GetString("WEIGHTVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WOUNDSITEVALUE.
        /// </summary>
        public static string WOUNDSITEVALUE
        {
            get
            {
                return ResourceManager.GetString("WOUNDSITEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to X12PAYERTYPEVALUE.
        /// </summary>
        public static string X12PAYERTYPEVALUE
        {
            get
            {
                return ResourceManager.GetString("X12PAYERTYPEVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to YEARVALUE.
        /// </summary>
        public static string YEARVALUE
        {
            get
            {
                return ResourceManager.GetString("YEARVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to YESNOVALUE.
        /// </summary>
        public static string YESNOVALUE
        {
            get
            {
                return ResourceManager.GetString("YESNOVALUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ZIP.
        /// </summary>
        public static string ZIP
        {
            get
            {
                return ResourceManager.GetString("ZIP", resourceCulture);
            }
        }


        public static string PROVIDERROLES
        {
            get
            {
                return ResourceManager.GetString("PROVIDERROLES", resourceCulture);
            }
        }
    }
}
#pragma warning restore SA1650 // Element documentation should have summary
