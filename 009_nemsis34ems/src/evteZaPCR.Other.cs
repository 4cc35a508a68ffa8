using System;
using System.Collections.Generic; // For List<T>
using System.Data;
using System.Linq;
#if NEMSIS350
// The 3.5.0 assembly links this file too: its schema classes stand in namespace nemsis350ems.
using nemsis34ems = nemsis350ems;
using nemsis350ems;
#else
using nemsis34ems;
#endif
using nemsisbase;
using AwsHelper;


public partial class evteZaPCR : NorraTiaSetHeaderPatientCareReport
{
    #region eOther

    public eOtherEOtherSignatureGroup[] Signatures()
    {
        List<eOtherEOtherSignatureGroup> listOfSigs = new List<eOtherEOtherSignatureGroup>();

        // Only this setting gates the four stored-signature sources; crew electronic signatures
        // are gated by their own dataset metadata flag, so either set can be exported without the
        // other.
        if (db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_SIGNATURES").Equals("1")) //User wants us to export signatures                     
        {
            CustomSignatures(listOfSigs);
            PDFSignatures(listOfSigs);
            StandardSignatures(listOfSigs);
            NEMSISSignatures(listOfSigs);
        }
        if (db.QueryDataSetMeta(nemsisDataSet, "export_electronic_signatures").Equals("1")) 
        {
            CrewElectronicSignatures(listOfSigs);
        }
        return listOfSigs.ToArray();
    }

    public void CrewElectronicSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        int i = 1;
        foreach (DataRow dr in db.QueryPRTable("V_PR_ESIGNATURES_NEMSIS", prid).Rows)
        {
            // Only FORM_ID 1 rows are exported. An empty FORM_ID is checked first so that
            // Convert.ToInt32 does not throw on it.
            if (!string.IsNullOrEmpty(dr["FORM_ID"].ToString()) && Convert.ToInt32(dr["FORM_ID"]) == 1)
            {
                eOtherEOtherSignatureGroup group = new eOtherEOtherSignatureGroup();
                
                if (!string.IsNullOrEmpty(dr["PRIMARY_OR_NOT"].ToString()) && dr["PRIMARY_OR_NOT"].ToString().Equals("1"))
#if NEMSIS350
                    group.eOther12 = SignatureType.Item4512001; //eOther.12 Signature Type
#else
                    group.eOther12 = SignatureType.SignatureTypeOnForm; //eOther.12 Signature Type
#endif
                else
#if NEMSIS350
                    group.eOther12 = SignatureType.Item4512003; //eOther.12 Signature Type
#else
                    group.eOther12 = SignatureType.SignatureTypeImageWasScanned; //eOther.12 Signature Type
#endif
                group.eOther12Specified = true;

                List<SignatureReason> reasons = new List<SignatureReason>();
#if NEMSIS350
                reasons.Add(SignatureReason.Item4513001); // eOther.13 Reason for Signature
                group.eOther13 = reasons.Select(reason => new eOtherEOtherSignatureGroupEOther13 { Value = reason }).ToArray();
#else
                reasons.Add(SignatureReason.SignatureReasonQualityAssuranceReview); // eOther.13 Reason for Signature
                group.eOther13 = reasons.ToArray();
#endif

#if NEMSIS350
                group.eOther15 = SignatureStatus.Item4515001; //eOther.15 Signature Status
#else
                group.eOther15 = SignatureStatus.AuthorBlockedFieldSignature; //eOther.15 Signature Status
#endif
                group.eOther15Specified = true;

                // The image name is keyed by the signer's state ID, so two rows for the same user
                // produce the same file name.
                group.eOther16 = "crewsignature_" + db.UserStateID(nemsisDataSet, dr["USER_ID"].ToString(), prid, exportUUIDAsStateID) + ".png"; //eOther.16 Name of Signature Image
                group.eOther17 = "png"; //eOther.17 Type of Signature Image
                group.eOther18 = CreateCrewSignatureImage(dr["FNAME"].ToString(), dr["LNAME"].ToString()); //eOther.18 Bit String for Electronic Signatures

                if (dsContains("eOther.19") && !string.IsNullOrEmpty(dr["DT"].ToString()))
                {
                    group.eOther19 = TZString(dr["DT"].ToString()); //eOther.19 Time and Date Added to the Electronic Documentation System
                    group.eOther19Specified = true;
                }

                if (dsContains("eOther.20") && !string.IsNullOrEmpty(dr["LNAME"].ToString()))
                {
                    group.eOther20 = Format("eOther.20", dr["LNAME"].ToString()); //eOther.20 Last Name of Signatory
                }

                if (dsContains("eOther.21") && !string.IsNullOrEmpty(dr["FNAME"].ToString()))
                {
                    group.eOther21 = Format("eOther.21", dr["FNAME"].ToString()); //eOther.21 First Name of Signatory
                }

                list.Add(group);
            }
        }
    }

    private byte[] CreateCrewSignatureImage(string crewfirstname, string crewlastname)
    {
        // The image is a fixed 500x250 canvas with both lines centered at x = (500 - textWidth) /
        // 2; a name wider than 500 gets a negative x and is clipped on both sides.
        System.Drawing.Bitmap Img = new System.Drawing.Bitmap(500, 250);
        using (System.Drawing.Graphics drawing = System.Drawing.Graphics.FromImage(Img))
        {
            drawing.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.White), 0, 0, Img.Width, Img.Height);

            System.Drawing.Font font2 = new System.Drawing.Font("Arial", 16);
            string text1 = "Electronically Signed By";
            System.Drawing.SizeF s = drawing.MeasureString(text1, font2);
            drawing.DrawString(text1, font2, new System.Drawing.SolidBrush(System.Drawing.Color.Black), (500 - s.Width) / 2, 100);

            s = drawing.MeasureString(crewfirstname + " " + crewlastname, font2);
            drawing.DrawString(crewfirstname + " " + crewlastname, font2, new System.Drawing.SolidBrush(System.Drawing.Color.Black), (500 - s.Width) / 2, 125);

            font2.Dispose();
        }
        System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
        return (byte[])converter.ConvertTo(Img, typeof(byte[]));
    }

    public void NEMSISSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow dr in db.QueryPRTable("PR_SIGNATURES_NEMSIS3", prid).Rows)
        {
            DataRow[] rows;
            eOtherEOtherSignatureGroup group = new eOtherEOtherSignatureGroup();
            // The length is checked before Convert.ToInt32, since an empty BLOB_ID would throw;
            // zero or negative IDs mean there is no image.
            bool hasSignatureFile = dr["BLOB_ID"].ToString().Length > 0 && Convert.ToInt32(dr["BLOB_ID"]) > 0;

            if (dsContains("eOther.12") && !string.IsNullOrEmpty(dr["TYPE"].ToString()))
            {
                group.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), db.NEMSISLookupByValue("TB_NEMSIS3_SIGTYPE", dr["TYPE"].ToString(), "nemsis3"), true);
                group.eOther12Specified = true;
            }
            else
                group.eOther12Specified = false;

            if (dsContains("eOther.13") && !string.IsNullOrEmpty(dr["REASON"].ToString()))
            {
                List<SignatureReason> reasons = new List<SignatureReason>();
                foreach (DataRow reasonDr in db.QueryCodeTable("PR_SIGNATURES_NEMSIS3_REASON", "ID = " + dr["ID"].ToString()))
                {
                    SignatureReason reason = (SignatureReason)EnumParse(typeof(SignatureReason), db.NEMSISLookupByValue("TB_NEMSIS3_SIGNATURE_REASON", reasonDr["REASON"].ToString(), "nemsis3"), true);
                    reasons.Add(reason);
                }
                if (reasons.Count > 0)
#if NEMSIS350
                    group.eOther13 = reasons.Select(reason => new eOtherEOtherSignatureGroupEOther13 { Value = reason }).ToArray();
#else
                    group.eOther13 = reasons.ToArray();
#endif
            }

            if (dsContains("eOther.14") && !string.IsNullOrEmpty(dr["RELATION"].ToString()))
            {
                group.eOther14 = (RelationshipSignature)EnumParse(typeof(RelationshipSignature), "Item" + dr["RELATION"].ToString(), true);
                group.eOther14Specified = true;
            }
            else
                group.eOther14Specified = false;

            ProcesseOther15ForNEMSISSignatures(group, dr["STATUS"].ToString());

            if (hasSignatureFile) //process eOther16 File Name of Signature Image, eOther17 - File Type of Signature Image, eOther18 - Signature Image Bytes
            {
                // rows[0] assumes the blob view has a row for every positive BLOB_ID; an empty
                // result throws here.
                rows = db.GetRows("V_SIGNATURE_BLOB", "ID = " + dr["BLOB_ID"].ToString());

                string outputExtension = "";
                string fileName = "";
                if (!string.IsNullOrEmpty(rows[0]["NAME"].ToString()))
                {
                    fileName = rows[0]["NAME"].ToString();
                    outputExtension = System.IO.Path.GetExtension(rows[0]["NAME"].ToString()).Replace(".", "");
                }
                else
                {
                    // A blob with no name gets a generated PNG name, for example
                    // Unnamed_Signature42.PNG.
                    fileName = "Unnamed_Signature" + rows[0]["ID"] + ".PNG";
                    outputExtension = "PNG";
                }
                group.eOther16 = Format("eOther.16", fileName);

                if (dsContains("eOther.18") && rows[0]["CONTENTS"] != null && !DBNull.Value.Equals(rows[0]["CONTENTS"]))
                    group.eOther18 = db.GetBase64ByteArray(rows[0]["CONTENTS"], ref outputExtension, fileName, zipAttachments);

                if (dsContains("eOther.17"))
                {
                    // GetBase64ByteArray may blank the extension, so PNG is the fallback value.
                    if (String.IsNullOrEmpty(outputExtension))
                        group.eOther17 = "PNG"; //eOther.17 - File Type of Signature Image
                    else
                        group.eOther17 = outputExtension; //eOther.17 - File Type of Signature Image
                }
            }

            if (dsContains("eOther.19") && !string.IsNullOrEmpty(dr["DT"].ToString()))
            {
                group.eOther19 = TZString(dr["DT"].ToString());
                group.eOther19Specified = true;
            }
            else
                group.eOther19Specified = false;

            if (dsContains("eOther.20") && !string.IsNullOrEmpty(dr["LAST_NAME"].ToString()))
            {
                group.eOther20 = Format("eOther.20", dr["LAST_NAME"].ToString());
            }

            if (dsContains("eOther.21") && !string.IsNullOrEmpty(dr["FIRST_NAME"].ToString()))
            {
                group.eOther21 = Format("eOther.21", dr["FIRST_NAME"].ToString());
            }

            list.Add(group);
        }
    }

    private void ProcesseOther15ForNEMSISSignatures(eOtherEOtherSignatureGroup group, string signatureStatusNemCode)
    {
        if (dsContains("eOther.15") && !string.IsNullOrEmpty(signatureStatusNemCode))
        {
            string cFilter = "ID = " + signatureStatusNemCode;
            // The status code is remapped to the target NEMSIS code version before the "Item"
            // prefix is added for the enum parse.
            signatureStatusNemCode = GetNemsisCodeBasedOnNemsisCodeVersion(signatureStatusNemCode, "TB_NEMSIS3_SIGNATURE_STATUS", cFilter, "");
            group.eOther15 = (SignatureStatus)EnumParse(typeof(SignatureStatus), "Item" + signatureStatusNemCode, true);
            group.eOther15Specified = true;
        }
        else
            group.eOther15Specified = false;
    }


    public void StandardSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow dr in db.QueryPRTable("PR_FORM_STANDARD_SIG"
            ,prid).Rows)
        {                                                
            string signatureType = db.StandardLookupByValue("TB_PRFORM_STANDARD_SIGTYPE", dr["TYPE"].ToString(), "NAME", "ID");
            eOtherEOtherSignatureGroup group = new eOtherEOtherSignatureGroup();

            if (dsContains("eOther.12"))
            {
                group.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), db.NEMSISLookupByValue("TB_PRFORM_STANDARD_SIGTYPE", dr["TYPE"].ToString(), "NEMSIS3_EOTHER12")
                    ,true);
                group.eOther12Specified = true;
            }
            else
                group.eOther12Specified = false;

            string CurrentSigType = db.NEMSISLookupByValue("TB_PRFORM_STANDARD_SIGTYPE",dr["TYPE"].ToString(),"NEMSIS3_EOTHER13");
            if (dsContains("eOther.13") && !string.IsNullOrEmpty(CurrentSigType))
            {
                SignatureReason reason = (SignatureReason)EnumParse(typeof(SignatureReason), CurrentSigType, true);
#if NEMSIS350
                group.eOther13 = new[] { new eOtherEOtherSignatureGroupEOther13 { Value = reason } };
#else
                group.eOther13 = new SignatureReason[] { reason };
#endif
            }

            group.eOther14Specified = false;
            group.eOther15Specified = false;
            string extension = "GIF";
            // This name is only passed to the encoder; eOther.16 uses just the type name plus the
            // final extension.
            string FileName = string.Format("{0}{1}", signatureType, dr["NAME"].ToString()).Trim();
            if (dr["SIGNATURE"] != null && !DBNull.Value.Equals(dr["SIGNATURE"]))
            {
                group.eOther18 = db.GetBase64ByteArray(dr["SIGNATURE"], ref extension, FileName, zipAttachments);
                group.eOther16 = string.Format("{0}.{1}", signatureType, extension);

                // Only standard signature types 1, 2, 3 and 6 that carry image bytes are marked as
                // author-blocked signatures.
                if (dsContains("eOther.15") && group.eOther18.Length > 0)
                    if (dr["TYPE"].ToString().Equals("1") || dr["TYPE"].ToString().Equals("2")
                       || dr["TYPE"].ToString().Equals("3") || dr["TYPE"].ToString().Equals("6"))
                    {
#if NEMSIS350
                        group.eOther15 = SignatureStatus.Item4515001;
#else
                        group.eOther15 = SignatureStatus.AuthorBlockedFieldSignature;
#endif
                        group.eOther15Specified = true;

                    }
            }

            if (dsContains("eOther.17"))
                group.eOther17 = extension;

            if (string.IsNullOrEmpty(dr["DT"].ToString()))
                group.eOther19Specified = false;
            else
            {
                group.eOther19 = TZString(dr["DT"].ToString());
                group.eOther19Specified = true;
            }

            // Type 4 takes the signer's name from the crew user record, while other types split
            // the free-text NAME.
            if (dr["Type"].ToString() == "4")
            {
                string FirstName = db.StandardLookupByValue("USERS", dr["CREW"].ToString(), "FNAME", "USER_ID");
                string LastName = db.StandardLookupByValue("USERS", dr["CREW"].ToString(), "LNAME", "USER_ID");
                if (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName))
                {
                    group.eOther20 = LastName;
                    group.eOther21 = FirstName;

                }
                else if (!string.IsNullOrEmpty(LastName))
                    group.eOther20 = LastName;
                else if (!string.IsNullOrEmpty(FirstName))
                    group.eOther21 = FirstName;
            }
            else
            {
                if (!string.IsNullOrEmpty(dr["NAME"].ToString()))
                {
                    string[] strArr = dr["NAME"].ToString().Split(' ');

                    // With three or more words, the last word is written to eOther.20 (last name)
                    // and the rest are joined into eOther.21 (first name); for "Mary Ann Smith",
                    // Smith goes to eOther.20 and "Mary Ann" to eOther.21. One or two words are
                    // written whole to eOther.20.
                    if (strArr.Length > 2)
                    {
                        var reversed = Enumerable.Reverse(strArr);
                        var lastElement = reversed.First();
                        var allButFirst = reversed.Skip(1);
                        var revAllButFirst = allButFirst.Reverse();
                        var newArr = revAllButFirst.ToArray();
                        string lastName = string.Join(" ", newArr);
                        if (!string.IsNullOrEmpty(lastElement))
                            group.eOther20 = lastElement;
                        if (!string.IsNullOrEmpty(lastName))
                            group.eOther21 = lastName;
                    }
                    else
                    {
                        group.eOther20 = dr["NAME"].ToString();
                    }
                }
            }

            list.Add(group);
        }
    }

    public void PDFSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow dr in db.QueryPRTable("PR_FORMS_CUSTOM_PDF"
            ,prid).Rows)
        {            
            string signaturename = db.StandardLookupByValue("TB_PRFORM_CUSTOM_PDF", dr["FORM_ID"].ToString(), "NAME", "ID"); //Filter bt db.[V]NEMSIS3Export.PR.PRFORM.ID
            eOtherEOtherSignatureGroup group = new eOtherEOtherSignatureGroup();

            group.eOther12Specified = false;
            group.eOther14Specified = false;
            group.eOther15Specified = false;
            string extension = "PNG";
            if (dr["IMAGE"] != null && !DBNull.Value.Equals(dr["IMAGE"]))
            {
                // The file name combines form name, SEQ and page, for example
                // Consentversion2page1.PNG; it is built before encoding, so it always says PNG
                // even if the encoder changes the extension.
                group.eOther16 = string.Format("{0}version{1}page{2}.{3}", signaturename, dr["SEQ"].ToString(), dr["PAGE_NUMBER"].ToString(), extension);
                group.eOther18 = db.GetBase64ByteArray(dr["IMAGE"], ref extension, group.eOther16, zipAttachments);

                if (dsContains("eOther.17")) group.eOther17 = extension;
            }

            group.eOther19Specified = false;
            if (string.IsNullOrEmpty(dr["DT"].ToString()))
                group.eOther19Specified = false;
            else
            {
                group.eOther19 = TZString(dr["DT"].ToString());
                group.eOther19Specified = true;
            }

            list.Add(group);
        }
    }

    public void CustomSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow dr in db.QueryPRTable("PR_FORMS_SIGNATURE"
            ,prid).Rows)
        {
            string signaturename = db.StandardLookupByValue("TB_PRFORMS_CUSTOM", dr["FORM_ID"].ToString(), "NAME", "ID"); //Filter bt db.[V]NEMSIS3Export.PR.PRFORM.ID
            eOtherEOtherSignatureGroup group = new eOtherEOtherSignatureGroup();

            group.eOther12Specified = false;
            // The empty check runs first so that Convert.ToInt32 does not throw on an empty
            // SIGNATURE_ID.
            if (dsContains("eOther.12") && !string.IsNullOrEmpty(dr["SIGNATURE_ID"].ToString()) && Convert.ToInt32(dr["SIGNATURE_ID"].ToString()) > 0)
            {
                String eOther12 = db.NEMSISLookupByValue("TB_SIGNATURE_TYPES", dr["SIGNATURE_ID"].ToString(), "nemsis3"); //Filter bt db.[V]NEMSIS3Export.PR.PRFORM.ID
                if (!string.IsNullOrEmpty(eOther12))
                {
                    group.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), eOther12,
                    true);
                    group.eOther12Specified = true;
                }
            }

            if (dsContains("eOther.13"))
            {
                string eOther13 = db.NEMSISLookupByValue("TB_PRFORMS_CUSTOM", dr["FORM_ID"].ToString(), "nemsis3"); //Filter bt db.[V]NEMSIS3Export.PR.PRFORM.ID

                List<SignatureReason> reasons = new List<SignatureReason>();
                if (!string.IsNullOrEmpty(eOther13))
                {
                    SignatureReason reason = (SignatureReason)EnumParse(typeof(SignatureReason), eOther13,
                        true);
                    reasons.Add(reason);
                }

                if (reasons.Count > 0)
#if NEMSIS350
                    group.eOther13 = reasons.Select(reason => new eOtherEOtherSignatureGroupEOther13 { Value = reason }).ToArray();
#else
                    group.eOther13 = reasons.ToArray();
#endif
            }

            group.eOther14Specified = false;

            if (dsContains("eOther.15"))
            {
                if (dr["SIGNATURE"] != (object)DBNull.Value)
                {
#if NEMSIS350
                    group.eOther15 = SignatureStatus.Item4515001;
#else
                    group.eOther15 = SignatureStatus.AuthorBlockedFieldSignature;
#endif
                    group.eOther15Specified = true;
                }
                else
                    group.eOther15Specified = false;
            }

            string extension = "";
            // Charts with PR_MAIN.SOURCE 16 store signatures as PNG and all other sources as GIF;
            // the file name is fixed before encoding, so it keeps this initial extension.
            if (db.GetValue("PR_MAIN.SOURCE").Equals("16"))
                extension = "PNG";
            else
                extension = "GIF";
            group.eOther16 = string.Format("{0}{1}signature.{2}", signaturename.Replace(" ", ""), dr["SIGNATURE_ID"].ToString(), extension);
            if (dr["SIGNATURE"] != null && !DBNull.Value.Equals(dr["SIGNATURE"]))
                group.eOther18 = db.GetBase64ByteArray(dr["SIGNATURE"], ref extension, group.eOther16, zipAttachments);

            if (dsContains("eOther.17"))
            {
                group.eOther17 = extension;
            }

            if (string.IsNullOrEmpty(dr["DT"].ToString()))
                group.eOther19Specified = false;
            else
            {
                group.eOther19 = TZString(dr["DT"].ToString());
                group.eOther19Specified = true;
            }

            list.Add(group);
        }
    }

    public eOtherEOtherFileGroup[] Attachments()
    {
        List<eOtherEOtherFileGroup> files = new List<eOtherEOtherFileGroup>();
        foreach (DataRow dr in db.GetRows("V_PR_BLOB_EXPORT", "", ""))
        {
            bool zipThisDocument = zipAttachments;
            eOtherEOtherFileGroup fileGroup = new eOtherEOtherFileGroup();
            int i = 0;
            string document = "4509015"; //Do Not Export

            if (!string.IsNullOrEmpty(dr["EXTERNALDOC"].ToString()))
            {
                string export;
                // The BILL dataset reads enablement from PRINTER_B, and every other dataset reads
                // it from NEMSIS3_EXPORT.
                if (nemsisDataSet.Equals("BILL"))
                {
                    export = dr["PRINTER_B"].ToString(); //buuid - in billing, use the PCR/Billing Charts - Report Enablement   
                    int.TryParse(export, out i);
                }
                else
                {
                    export = dr["NEMSIS3_EXPORT"].ToString(); //nuuid - not in billing, Charts - Report Enablement, under External Document 
                    int.TryParse(export, out i);
                }

                SetFileGroupProperties(dr, fileGroup, ref zipThisDocument, ref document);
            }

            // The file is exported only when the enablement column parses to a positive number.
            // Rows without EXTERNALDOC keep i at 0 and are skipped, so the Do Not Export default
            // in document is never sent.
            if (i > 0)
            {
                Object fileContents = GetFileContents(dr);

                SetupEOtherFileGroupForExtract(dr["name"].ToString(), fileContents, fileGroup, zipThisDocument, document, dr["EXTERNALDOCID"].ToString());
                files.Add(fileGroup);
            }

        }
        return files.ToArray();
    }

    private void SetFileGroupProperties(DataRow dr, eOtherEOtherFileGroup group, ref bool zipThisDocument, ref string externalDocument)
    {
        // CAT_ID -3 marks the chart PCR PDF. All three -3 branches turn off zipping and set
        // document type 4509013; they differ only in the correlation, and they are checked in
        // order CA-IC, then the pdf_eother setting, then the default.
        if (nemsisDataSet.Equals("CA-IC") && Convert.ToInt32(dr["CAT_ID"]).Equals(-3))
        {
            zipThisDocument = false;
            externalDocument = "4509013"; //ImageTrend eXport PCR Report (PDF)
            group.CorrelationID = eOtherCustom.AddCustomCorrelation(customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "it4509.100", "ImageTrend Chart PCR for Hospital Hub");
        }
        else if (db.GetValue("DATASET_SETTINGS.nemsis3_pdf_eother").Equals("1") && Convert.ToInt32(dr["CAT_ID"]).Equals(-3)) //UI: Charts - Option - Export PCR Report as eOther.09154: Prehospital Care Report in NEMSIS
        {
            zipThisDocument = false;
            externalDocument = "4509013"; //ImageTrend eXport PCR Report (PDF)
            group.CorrelationID = eOtherCustom.AddCustomCorrelation(customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "it4509.100", "Prehospital Care Print Report");
        }
        else if (Convert.ToInt32(dr["CAT_ID"]).Equals(-3)) //print PCR, 'replace default with my own'
        {
            zipThisDocument = false;
            externalDocument = "4509013"; //ImageTrend eXport PCR Report (PDF)
            group.CorrelationID = eOtherCustom.AddCustomCorrelation(customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "4509014", ""); //default 'PCR PDF' or 2167160
        }
        else
        {
            if (nemsisDataSet.Equals("BILL") && db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_CATEGORY_NAMES").Equals("1"))
            {
                group.CorrelationID = eOtherCustom.AddCustomCorrelation(customElements, eOtherCustom.eCustomCategoryName.CustomElementIDString, dr["CATEGORY_NAME"].ToString(), "");
            }
            externalDocument = dr["EXTERNALDOC"].ToString();
        }
    }

    private void SetupEOtherFileGroupForExtract(string fileName, Object fileContents, eOtherEOtherFileGroup group, bool zipThisDocument, string docTypeNemCode, string docTypeId)
    {
        string extension = "";
        eOtherEOtherFileGroupEOther09 eOther09 = new eOtherEOtherFileGroupEOther09();

        string cFilter = "ID = " + docTypeId;
        // The document code is remapped to the target NEMSIS code version before parsing, and it
        // needs the "Item" prefix to match the generated enum member names.
        docTypeNemCode = GetNemsisCodeBasedOnNemsisCodeVersion(docTypeNemCode, "TB_NEMSIS3_EXTERNALDOCS", cFilter, "");

        eOther09.Value = (ExternalElectronicDocuments)EnumParse(typeof(ExternalElectronicDocuments), "Item" + docTypeNemCode, true);
        group.eOther09 = eOther09;

        if (!string.IsNullOrEmpty(fileName))
        {
            extension = System.IO.Path.GetExtension(fileName).Replace(".", "");
        }

        if (fileContents != null && !DBNull.Value.Equals(fileContents))
        {
            eOtherEOtherFileGroupEOther11 eOther11 = new eOtherEOtherFileGroupEOther11();
            // The extension is passed by ref, so GetBase64ByteArray may change it, for example
            // when zipping; eOther.10 is set afterwards so that it reports the final extension.
            eOther11.Value = db.GetBase64ByteArray(fileContents, ref extension, fileName, zipThisDocument);
            group.eOther11 = eOther11;
        }

        if (!string.IsNullOrEmpty(extension))
            group.eOther10 = extension;
    }
    public eOtherEOtherEMSCrewMemberGroup[] EMSCrewMember()
    {
        List<eOtherEOtherEMSCrewMemberGroup> groups = new List<eOtherEOtherEMSCrewMemberGroup>();
        foreach (string crewId in db.GetValues("PR_EXPOSURE.CREW_ID"))
        {
            /*filter for queries to access PR_EXPOSURE/PR_FLUID_EXPOSURE/PR_EXPOSURE_EQUIPMENT/..., all of which are PCR related*/
            string crewFilter = "";
            // An empty crew ID gives an IS NULL filter, so exposure rows with no crew assigned
            // form their own group with no eOther.04.
            if (!string.IsNullOrEmpty(crewId))
                crewFilter = "CREW_ID=" + crewId;
            else
                crewFilter = "CREW_ID is null";
            bool exposureCrewMemberGroupValueFound = false;
            eOtherEOtherEMSCrewMemberGroup eOtherEOtherEMSCrewMemberGroup = new eOtherEOtherEMSCrewMemberGroup();

            if (dsContains("eOther.03")) //Personal Protective Equipment
            {
                List<eOtherEOtherEMSCrewMemberGroupEOther03> eOther03 = new List<eOtherEOtherEMSCrewMemberGroupEOther03>();
                // The outer check counts equipment rows for the whole report with no crew filter;
                // the loop below is filtered to this crew member.
                if (db.GetValues("PR_EXPOSURE_EQUIPMENT.ID").Count > 0)
                {
                    foreach (string equipmentID in db.GetValues("PR_EXPOSURE_EQUIPMENT.ID." + crewFilter))
                    {
                        eOtherEOtherEMSCrewMemberGroupEOther03 eOtherEOtherEMSCrewMemberGroupEOther03 = new eOtherEOtherEMSCrewMemberGroupEOther03();
                        long val = 0;
                        // IDs that do not parse or are not positive still add an element with its
                        // Value left unset, and they still mark the crew member as having a value.
                        if (long.TryParse(equipmentID, out val) && val > 0)
                            eOtherEOtherEMSCrewMemberGroupEOther03.Value = (PersonalProtectiveEquipmentUsed)EnumParse(typeof(PersonalProtectiveEquipmentUsed),
                            db.NEMSISLookupByValue("TB_NHTSA_EQUIPMENT", equipmentID, "nemsis3"), true);
                        eOther03.Add(eOtherEOtherEMSCrewMemberGroupEOther03);
                        exposureCrewMemberGroupValueFound = true;
                    }
                }
                eOtherEOtherEMSCrewMemberGroup.eOther03 = eOther03.ToArray();
            }

            if (dsContains("eOther.04") && !string.IsNullOrEmpty(crewId))
            {
                eOtherEOtherEMSCrewMemberGroup.eOther04 = Format("eOther.04", db.UserStateID(nemsisDataSet, crewId, prid, exportUUIDAsStateID));
                if (!string.IsNullOrWhiteSpace(eOtherEOtherEMSCrewMemberGroup.eOther04)) exposureCrewMemberGroupValueFound = true;
            }

            eOtherEOtherEMSCrewMemberGroup.eOther05 = ProcessCrewExposure_eOther05(crewFilter, ref exposureCrewMemberGroupValueFound); //Treated / Did Patient Have Suspected Exposure to Bodily Fluids?                                    

            if (dsContains("eOther.06"))  //Type of Suspected Exposure to Bodily Fluids
            {
                List<eOtherEOtherEMSCrewMemberGroupEOther06> typesOfSuspectedExposureToBodiliyFluids = new List<eOtherEOtherEMSCrewMemberGroupEOther06>();
                eOtherEOtherEMSCrewMemberGroupEOther06 typeOfSuspectedExposureToBodiliyFluids = new eOtherEOtherEMSCrewMemberGroupEOther06();
                if (db.SendNotReporting("eOther.06"))
                {
                    typeOfSuspectedExposureToBodiliyFluids.NV = NOTREPORTING;
                    typesOfSuspectedExposureToBodiliyFluids.Add(typeOfSuspectedExposureToBodiliyFluids); //use enum of NV
                }
                else if (db.GetValues("PR_EXPOSURE_FLUIDTYPE.ID." + crewFilter).Count < 1) //If Patient did not have suspected exposure to bodily Fluids, this element need not be answered, should still export <eOther.06>Blank</eOther.06> as child of the crew member
                {
                    typeOfSuspectedExposureToBodiliyFluids.NV = NOTRECORDED;
                    typesOfSuspectedExposureToBodiliyFluids.Add(typeOfSuspectedExposureToBodiliyFluids); //Add to list
                }
                else
                {
                    foreach (string value in db.GetValues("PR_EXPOSURE_FLUIDTYPE.ID." + crewFilter))
                    {
                        string fluidExposureId = db.StandardLookupByValue("TB_NHTSA_FLUIDEXP", value, "nemsis3", "ID");
                        // When the lookup result counts as null, that result is written into NV
                        // instead of Value, and it does not count as a found value for the crew
                        // member.
                        if (IsNull(fluidExposureId))
                        {
                            typeOfSuspectedExposureToBodiliyFluids.NV = fluidExposureId;
                        }
                        else
                        {
#if NEMSIS350
                            typeOfSuspectedExposureToBodiliyFluids.Value = (TypeOfInjuryDeathOrSuspectedExposure)EnumParse(typeof(TypeOfInjuryDeathOrSuspectedExposure), 
#else
                            typeOfSuspectedExposureToBodiliyFluids.Value = (TypeOfSuspectedExposureToBodilyFluids)EnumParse(typeof(TypeOfSuspectedExposureToBodilyFluids), 
#endif
                            "Item"+fluidExposureId, true);
                            exposureCrewMemberGroupValueFound = true;
                        }
                        typesOfSuspectedExposureToBodiliyFluids.Add(typeOfSuspectedExposureToBodiliyFluids);

                        // A fresh element is created after each add, because reusing one instance
                        // would make every list entry point to the same object and show only the
                        // last fluid type.
                        typeOfSuspectedExposureToBodiliyFluids = new eOtherEOtherEMSCrewMemberGroupEOther06();
                    }
                }
                eOtherEOtherEMSCrewMemberGroup.eOther06 = typesOfSuspectedExposureToBodiliyFluids.ToArray();
            }

            // A crew member whose fields all came out as NV placeholders is dropped, so the
            // section only lists members with at least one recorded value.
            if (exposureCrewMemberGroupValueFound) groups.Add(eOtherEOtherEMSCrewMemberGroup);
        }

        // When no crew member produced any real value, one placeholder group holding only
        // eOther.05 is returned, so the result is never an empty array.
        if (groups.Count < 1) //return a not reporting or not applicable group if the list is empty
        {
            // ServiceInfo["PR_EXPOSURE"] equal to "0" is what selects not reporting; together with
            // a target version at or above 3.5.0 the placeholder crew group carries NOTREPORTING
            // in eOther.05, and otherwise NOTAPPLICABLE.
            bool exposureIsTracked = (ServiceInfo["PR_EXPOSURE"].ToString().Equals("0")) ? true : false;
            eOtherEOtherEMSCrewMemberGroup eOtherEOtherEMSCrewMemberGroup = new eOtherEOtherEMSCrewMemberGroup();
            eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 = new eOtherEOtherEMSCrewMemberGroupEOther05();

            if (NEMSIS3VERSION_TARGET.CompareTo(NEMSISVERSION_350) >= 0 & exposureIsTracked)
            { //PR_EXPOSURE for NEMSIS 3.5.0 - eOther.05
                eOther05.NV = NOTREPORTING;
                eOtherEOtherEMSCrewMemberGroup.eOther05 = eOther05;
                groups.Add(eOtherEOtherEMSCrewMemberGroup);
            }
            else
            {
                eOther05.NV = NOTAPPLICABLE;
                eOtherEOtherEMSCrewMemberGroup.eOther05 = eOther05;
                groups.Add(eOtherEOtherEMSCrewMemberGroup);
            }
        }
        return groups.ToArray();
    }

    private eOtherEOtherEMSCrewMemberGroupEOther05 ProcessCrewExposure_eOther05(string crewFilter, ref bool exposureCrewMemberGroupValueFound)
    {
        eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 = new eOtherEOtherEMSCrewMemberGroupEOther05();

        // First() throws if the query yields no values; this relies on GetValues returning at
        // least one entry for each CREW_ID that came from PR_EXPOSURE. An empty string means not
        // recorded, "-25" means not applicable, "1" means Yes, and any other non-empty value means
        // No.
        string forcestr = db.GetValues("PR_EXPOSURE.FLUIDCONTACT." + crewFilter).First();
        if (string.IsNullOrEmpty(forcestr))
        {
            eOther05.NV = NOTRECORDED;
        }
        else if (forcestr.Equals("-25"))
        {
            eOther05.NV = NOTAPPLICABLE;
        }
        else if (forcestr.Equals("1"))
        {
#if NEMSIS350
            eOther05.Value = YesNoValues.Item9923003;
#else
            eOther05.Value = YesNoValues.Yes;
#endif
            exposureCrewMemberGroupValueFound = true;
        }
        else
        {
#if NEMSIS350
            eOther05.Value = YesNoValues.Item9923001;
#else
            eOther05.Value = YesNoValues.No;
#endif
            exposureCrewMemberGroupValueFound = true;
        }

        return eOther05;
    }

    private object GetFileContents(DataRow dr)
    {
        clsAwsS3 awsClient = new clsAwsS3();
        object fileContents = null;

        string fileName = dr["name"].ToString();
        int.TryParse(dr["ARCHIVE_STATUS"].ToString(), out int archiveStatus);
        string bucketName = dr["BUCKET_NAME"].ToString();
        string prId = dr["PRID"].ToString();
        string serviceId = db.GetValue("PR_MAIN.SERVICE_ID");

        // ARCHIVE_STATUS 0 or 6 reads the bytes from the row; 1, 2, 3 or 15 fetches them from S3;
        // any other status returns null, and the file is then exported without eOther.11.
        if (archiveStatus == 0 || archiveStatus == 6) //sql table
        {
            fileContents = dr["CONTENTS"];
        }
        else if (archiveStatus == 1 || archiveStatus == 2 || archiveStatus == 3 || archiveStatus == 15) //cloud
        {
            // The S3 key has the form serviceId/prId.blobId, for example 12/3456.789.
            string key = serviceId + "/" + prId + "." + dr["ID"].ToString();
            string storageClass = string.Empty;

            try
            {
                storageClass = awsClient.GetLocation(bucketName, key);
            }
            catch (Exception e)
            {
                db.LogWarning("Unable to get the storage location for the file " + fileName + ". " + e.Message);
            }

            // Only the "standard" and "standard_ia" storage classes are read directly. Any other
            // class, including the empty string left by a failed lookup, is only logged, and the
            // contents stay null.
            if (storageClass == "standard" || storageClass == "standard_ia")
            {
                try
                {
                    fileContents = awsClient.GetObjectBinary(bucketName, key);
                }
                catch (Exception e)
                {
                    db.LogWarning("Unable to get the contents for the file " + fileName + ". " + e.Message);
                }
            }
            else
            {
                db.LogWarning("Can't find the attachment contents for " + fileName + ". Please contact evteZa for more information.");
            }
        }

        return fileContents;
    }
    #endregion
}
