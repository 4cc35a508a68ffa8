/*
 * Builds the eOther part of a NEMSIS 3 patient care report export from the current record's
 * database values: suspected disaster types, signature groups, attached files and crew exposure
 * groups. Signatures() feeds one shared list from up to five signature sources in a fixed order,
 * each turning its own table rows into signature groups. Attachments() walks the exported blob
 * rows and, for each one, settles the document type and zip choice in SetFileGroupProperties,
 * loads the bytes from the database or S3 in GetFileContents, and fills the file group in
 * SetupEOtherFileGroupForExtract. Elements are filled only when dsContains reports them for the
 * dataset. Coded values become generated enum members through EnumParse, in most places by
 * prefixing "Item" to a NEMSIS code. EMSCrewMember() builds one group per exposure crew ID and
 * falls back to a single group holding only eOther.05 as NV when none of them carries data.
 */
using nemsis334ems;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;

public partial class evteZaPCR : nemsis334ems.NorraTiaSetHeaderPatientCareReport
{
    /// <summary>
    /// Collects eOther.07 from the record's disaster IDs and keeps each resulting enum value once.
    /// When the element is not in the dataset, or no IDs exist, eOther07 is left as it was.
    /// </summary>
    private void ProcessDisasters_eOther07(eOther other)
    {
        if (this.dsContains("eOther.07"))
        {
            List<eOtherEOther07> big_eOther_07 = new List<eOtherEOther07>();
            foreach (string disasterId in this.db.GetValues("PR_DISASTER.ID"))
            {
                // The lookup returns the nemsis3 column of the disaster table row whose ID
                // matches. The version step below may swap that code for the one suited to the
                // target NEMSIS version, filtering the same table by the same ID.
                String disasterNemCode = this.db.StandardLookupByValue("TB_NHTSA_DISASTER", disasterId, "nemsis3", "ID");

                disasterNemCode = this.GetNemsisCodeBasedOnNemsisCodeVersion(disasterNemCode, "TB_NHTSA_DISASTER", "ID = " + disasterId);

                eOtherEOther07 small_eOther_07 = new eOtherEOther07();
                // Generated enum members are named "Item" plus the code, so code X is parsed as
                // member ItemX.
                small_eOther_07.Value = (SuspectedIntentionalOrUnintentionalDisaster)EnumParse(typeof(SuspectedIntentionalOrUnintentionalDisaster), "Item" + disasterNemCode, true);
                // Find returns null only when no earlier entry holds this value, so several
                // disaster IDs that map to the same code add a single entry.
                if (big_eOther_07.Find(item => item.Value == small_eOther_07.Value) == null)
                {
                    big_eOther_07.Add(small_eOther_07);
                }
            }
            // Assigning only a non-empty array leaves the element absent rather than present and
            // empty.
            if (big_eOther_07.Count > 0)
            {
                other.eOther07 = big_eOther_07.ToArray();
            }
        }
    }

    /// <summary>
    /// The call order fixes the order of groups in the output: custom form, PDF page, standard
    /// form, NEMSIS table, then crew electronic signatures. The first four depend on the dataset
    /// setting being exactly "1". The crew ones depend on a separate dataset meta flag, so either
    /// set can appear without the other, and the result can be an empty array.
    /// </summary>
    public eOtherEOtherSignatureGroup[] Signatures()
    {
        List<eOtherEOtherSignatureGroup> sigs = new List<eOtherEOtherSignatureGroup>();
        if (db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_SIGNATURES").Equals("1"))
        {
            this.CustomSignatures(sigs);
            this.PDFSignatures(sigs);
            this.StandardSignatures(sigs);
            this.NEMSISSignatures(sigs);
        }
        if (db.QueryDataSetMeta(nemsisDataSet, "export_electronic_signatures").Equals("1"))
        {
            this.CrewElectronicSignatures(sigs);
        }
        return sigs.ToArray();
    }

    /// <summary>
    /// Turns each crew e-signature row whose FORM_ID is 1 into a signature group; rows with an
    /// empty or different FORM_ID are skipped. Reason and status are fixed constants, and only the
    /// signature type depends on the row. The image is a rendered text card, not stored signature
    /// bytes.
    /// </summary>
    public void CrewElectronicSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        DataRowCollection signatures = db.QueryPRTable("V_PR_ESIGNATURES_NEMSIS", prid, false).Rows;

        foreach (DataRow row in signatures)
        {
            // The empty check runs first so Convert.ToInt32 is never handed an empty string.
            if (!string.IsNullOrEmpty(row["FORM_ID"].ToString()) && Convert.ToInt32(row["FORM_ID"]) == 1)
            {


                eOtherEOtherSignatureGroup sigLocal = new eOtherEOtherSignatureGroup();
                // PRIMARY_OR_NOT equal to "1" picks Item2; any other value, including empty, picks
                // Item1.
                if (!string.IsNullOrEmpty(row["PRIMARY_OR_NOT"].ToString()) && row["PRIMARY_OR_NOT"].ToString().Equals("1"))
                {
                    sigLocal.eOther12 = SignatureType.Item2;
                }
                else {
                    sigLocal.eOther12 = SignatureType.Item1;
                }
                sigLocal.eOther12Specified = true;
                sigLocal.eOther13 = SignatureReason.Item12;
                sigLocal.eOther13Specified = true;
                sigLocal.eOther15 = SignatureStatus.Item16;
                sigLocal.eOther15Specified = true;
                // The file name embeds the user's state ID from UserStateID, so each crew member's
                // image gets its own name of the form crewsignature_<id>.png.
                sigLocal.eOther16 = "crewsignature_" + db.UserStateID(nemsisDataSet, row["USER_ID"].ToString(), prid, exportUUIDAsStateID) + ".png";
                sigLocal.eOther17 = "png";
                sigLocal.eOther18 = CreateCrewSignatureImage(row["FNAME"].ToString(), row["LNAME"].ToString());

                // Date, last name and first name are each set only when the dataset lists the
                // element and the row's column is non-empty.
                if (dsContains("eOther.19") && !string.IsNullOrEmpty(row["DT"].ToString()))
                {
                    sigLocal.eOther19 = TZString(row["DT"].ToString());
                    sigLocal.eOther19Specified = true;
                }
                if (dsContains("eOther.20") && !string.IsNullOrEmpty(row["LNAME"].ToString()))
                {
                    sigLocal.eOther20 = Format("eOther.20", row["LNAME"].ToString());
                }
                if (dsContains("eOther.21") && !string.IsNullOrEmpty(row["FNAME"].ToString()))
                {
                    sigLocal.eOther21 = Format("eOther.21", row["FNAME"].ToString());
                }
                list.Add(sigLocal);
            }
        }
    }

    /// <summary>
    /// Draws a 500x250 white image with two horizontally centred lines: a fixed caption at y=100
    /// and "first last" at y=125. Each x is (500 minus measured text width) / 2; for example, a
    /// measured width of 240 gives x=130.
    /// </summary>
    private Byte[] CreateCrewSignatureImage(String crewfirstname, String crewlastname)
    {
        var bitmap = new Bitmap(500, 250);
        using (Graphics graph = Graphics.FromImage(bitmap))
        {
            graph.FillRectangle(new SolidBrush(Color.White), 0, 0, bitmap.Width, bitmap.Height);
            var font = new Font("Arial", 16);
            string electronicallySigned = "Electronically Signed By";
            SizeF stringSize = graph.MeasureString(electronicallySigned, font);
            graph.DrawString(electronicallySigned, font, new SolidBrush(Color.Black), (500 - stringSize.Width) / 2, 100);
            stringSize = graph.MeasureString(crewfirstname + " " + crewlastname, font);
            graph.DrawString(crewfirstname + " " + crewlastname, font, new SolidBrush(Color.Black), (500 - stringSize.Width) / 2, 125);
            font.Dispose();
        }

        // ImageConverter turns the finished bitmap into the byte array that is stored in
        // eOther.18.
        ImageConverter converter = new ImageConverter();
        return (Byte[])converter.ConvertTo(bitmap, typeof(byte[]));
    }

    /// <summary>
    /// Builds one group per row of the NEMSIS signature table for this record. Each coded element
    /// is filled only when the dataset lists it and its source column is non-empty; otherwise its
    /// Specified flag is set to false so the serializer omits it. Image data comes from the linked
    /// blob row when BLOB_ID is positive.
    /// </summary>
    public void NEMSISSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow sigRow in db.QueryPRTable("PR_SIGNATURES_NEMSIS3", prid).Rows)
        {
            // The length check runs before Convert.ToInt32 so empty values are never converted. A
            // BLOB_ID of 0 or less counts as no image.
            bool boolBLOBIdExists = sigRow["BLOB_ID"].ToString().Length > 0 && (Convert.ToInt32(sigRow["BLOB_ID"]) > 0);
            eOtherEOtherSignatureGroup sigLocal = new eOtherEOtherSignatureGroup();
            if (dsContains("eOther.12") && !string.IsNullOrEmpty(sigRow["TYPE"].ToString()))
            {
                // The type code goes through the NEMSIS lookup table, and the returned value is
                // parsed as it stands. The relation below is instead prefixed with "Item".
                sigLocal.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), db.NEMSISLookupByValue("TB_NEMSIS3_SIGTYPE", sigRow["TYPE"].ToString(), "nemsis3"), true);
                sigLocal.eOther12Specified = true;
            }
            else {
                sigLocal.eOther12Specified = false;
            }

            if (dsContains("eOther.13") && !string.IsNullOrEmpty(sigRow["REASON"].ToString()))
            {
                sigLocal.eOther13 = (SignatureReason)EnumParse(typeof(SignatureReason), db.NEMSISLookupByValue("TB_NEMSIS3_SIGNATURE_REASON", sigRow["REASON"].ToString(), "nemsis3"), true);
                sigLocal.eOther13Specified = true;
            }
            else {
                sigLocal.eOther13Specified = false;
            }

            if (dsContains("eOther.14") && !string.IsNullOrEmpty(sigRow["RELATION"].ToString()))
            {
                sigLocal.eOther14 = (RelationshipSignature)EnumParse(typeof(RelationshipSignature), "Item" + sigRow["RELATION"].ToString(), true);
                sigLocal.eOther14Specified = true;
            }
            else {
                sigLocal.eOther14Specified = false;
            }
            // Status is handled by the helper, which sets both eOther15 and its Specified flag.
            this.ProcesseOther15ForNEMSISSignatures(sigLocal, sigRow["STATUS"].ToString());
            if (boolBLOBIdExists)
            {
                // Only the first blob row matching the ID is read.
                DataRow[] sigBlobRows = db.GetRows("V_SIGNATURE_BLOB", "ID = " + sigRow["BLOB_ID"].ToString());
                string sigBlobExt = "";
                string sigBlobFileName = "";

                // A named blob supplies both the file name and its extension without the dot, so
                // "a.jpg" gives "jpg". An unnamed blob gets a name built from its ID, so ID 42
                // gives "Unnamed_Signature42.PNG" with extension PNG.
                if (!string.IsNullOrEmpty(sigBlobRows[0]["NAME"].ToString()))
                {
                    sigBlobFileName = sigBlobRows[0]["NAME"].ToString();
                    sigBlobExt = Path.GetExtension(sigBlobRows[0]["NAME"].ToString()).Replace(".", "");
                }
                else
                {
                    sigBlobFileName = "Unnamed_Signature" + sigBlobRows[0]["ID"] + ".PNG";
                    sigBlobExt = "PNG";
                }

                // eOther.16 is written whenever a blob exists, without the dataset check used for
                // 17 and 18.
                sigLocal.eOther16 = Format("eOther.16", sigBlobFileName);

                if (dsContains("eOther.18") && sigBlobRows[0]["CONTENTS"] != null && !DBNull.Value.Equals(sigBlobRows[0]["CONTENTS"]))
                {
                    // The extension is passed by ref, and its value after this call is what
                    // eOther.17 reports below. For that reason eOther.18 has to be processed
                    // before eOther.17.
                    sigLocal.eOther18 = db.GetBase64ByteArray(sigBlobRows[0]["CONTENTS"], ref sigBlobExt, sigBlobFileName, zipAttachments);
                }

                if (dsContains("eOther.17"))
                {
                    // An extension left empty after the conversion falls back to PNG.
                    if (string.IsNullOrEmpty(sigBlobExt))
                    {
                        sigLocal.eOther17 = "PNG";
                    }
                    else
                    {
                        sigLocal.eOther17 = sigBlobExt;
                    }
                }
            }

            if (dsContains("eOther.19") && !string.IsNullOrEmpty(sigRow["DT"].ToString()))
            {
                sigLocal.eOther19 = this.TZString(sigRow["DT"].ToString());
                sigLocal.eOther19Specified = true;
            }
            else {
                sigLocal.eOther19Specified = false;
            }

            if (dsContains("eOther.20") && !string.IsNullOrEmpty(sigRow["LAST_NAME"].ToString()))
            {
                sigLocal.eOther20 = Format("eOther.20", sigRow["LAST_NAME"].ToString());
            }

            if (dsContains("eOther.21") && !string.IsNullOrEmpty(sigRow["FIRST_NAME"].ToString()))
            {
                sigLocal.eOther21 = Format("eOther.21", sigRow["FIRST_NAME"].ToString());
            }

            list.Add(sigLocal);
        }
    }

    /// <summary>
    /// Maps a stored status ID to eOther.15. The ID is first used as a filter to fetch the
    /// version-adjusted code from the status table, and then "Item" plus that code is parsed. The
    /// flag is cleared when the element is not in the dataset or the status is empty.
    /// </summary>
    private void ProcesseOther15ForNEMSISSignatures(eOtherEOtherSignatureGroup group, string signatureStatusNemCode)
    {
        if (dsContains("eOther.15") && !string.IsNullOrEmpty(signatureStatusNemCode))
        {
            string filterIDClause = "ID = " + signatureStatusNemCode;
            signatureStatusNemCode = this.GetNemsisCodeBasedOnNemsisCodeVersion(signatureStatusNemCode, "TB_NEMSIS3_SIGNATURE_STATUS", filterIDClause);
            group.eOther15 = (SignatureStatus)EnumParse(typeof(SignatureStatus), "Item" + signatureStatusNemCode, true);
            group.eOther15Specified = true;
        }
        else {
            group.eOther15Specified = false;
        }
    }

    /// <summary>
    /// Builds one group per standard form signature row. Type and reason come from two different
    /// columns of the standard signature type table, keyed by TYPE. Relation and status start
    /// unset. The image extension defaults to GIF and may be changed by GetBase64ByteArray.
    /// </summary>
    public void StandardSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow sigRow in db.QueryPRTable("PR_FORM_STANDARD_SIG", prid).Rows)
        {
            // sigType is the type's display NAME. It becomes the prefix of the eOther.16 file name
            // and of the name passed to the byte conversion.
            string sigType = db.StandardLookupByValue("TB_PRFORM_STANDARD_SIGTYPE", sigRow["TYPE"].ToString(), "NAME", "ID");
            eOtherEOtherSignatureGroup sigLocal = new eOtherEOtherSignatureGroup();
            if (dsContains("eOther.12"))
            {
                sigLocal.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), db.NEMSISLookupByValue("TB_PRFORM_STANDARD_SIGTYPE", sigRow["TYPE"].ToString(), "NEMSIS3_EOTHER12"), true);
                sigLocal.eOther12Specified = true;
            }
            else {
                sigLocal.eOther12Specified = false;
            }

            // The reason is looked up before the dataset check. An empty lookup means no reason is
            // mapped, and the flag stays false.
            string eoth13Value = db.NEMSISLookupByValue("TB_PRFORM_STANDARD_SIGTYPE", sigRow["TYPE"].ToString(), "NEMSIS3_EOTHER13");
            if (dsContains("eOther.13") && !string.IsNullOrEmpty(eoth13Value))
            {
                sigLocal.eOther13 = (SignatureReason)EnumParse(typeof(SignatureReason), eoth13Value, true);
                sigLocal.eOther13Specified = true;
            }
            else {
                sigLocal.eOther13Specified = false;
            }
            sigLocal.eOther14Specified = false;
            sigLocal.eOther15Specified = false;

            var ext = "GIF";
            var name = (sigType + sigRow["NAME"].ToString()).Trim();
            if (sigRow["SIGNATURE"] != null && !DBNull.Value.Equals(sigRow["SIGNATURE"]))
            {
                sigLocal.eOther18 = db.GetBase64ByteArray(sigRow["SIGNATURE"], ref ext, name, zipAttachments);
                // The file name is the type name plus the extension as it stands after the
                // conversion, for example "<type name>.GIF" when the extension is unchanged.
                sigLocal.eOther16 = String.Format("{0}.{1}", sigType, ext);

                if (dsContains("eOther.15"))
                {
                    // Status Item16 is set only for TYPE codes 1, 2, 3 and 6 and only when the
                    // converted image is non-empty. Every other type leaves the status unset.
                    if ((sigRow["TYPE"].ToString().Equals("1") || sigRow["TYPE"].ToString().Equals("2") ||
                        sigRow["TYPE"].ToString().Equals("3") || sigRow["TYPE"].ToString().Equals("6")) &&
                        sigLocal.eOther18.Length > 0)
                    {
                        sigLocal.eOther15 = SignatureStatus.Item16;
                        sigLocal.eOther15Specified = true;
                    }
                }
            }

            // eOther.17 is written even when there is no image, in which case it still holds the
            // default GIF.
            if (dsContains("eOther.17"))
            {
                sigLocal.eOther17 = ext;
            }

            // The date here has no dataset check, unlike the other signature sources.
            if (string.IsNullOrEmpty(sigRow["DT"].ToString()))
            {
                sigLocal.eOther19Specified = false;
            }
            else {
                sigLocal.eOther19 = TZString(sigRow["DT"].ToString());
                sigLocal.eOther19Specified = true;
            }

            // DataRow column lookup falls back to a case-insensitive match, so "Type" reads the
            // TYPE column. Type "4" rows take names from USERS by the CREW user ID instead of the
            // NAME column, and each part is set only when it is non-empty.
            if (sigRow["Type"].ToString() == "4")
            {
                var first = db.StandardLookupByValue("USERS", sigRow["CREW"].ToString(), "FNAME", "USER_ID");
                var last = db.StandardLookupByValue("USERS", sigRow["CREW"].ToString(), "LNAME", "USER_ID");
                if (!string.IsNullOrEmpty(first) && !string.IsNullOrEmpty(last))
                {
                    sigLocal.eOther20 = last;
                    sigLocal.eOther21 = first;
                }
                else if (!string.IsNullOrEmpty(last))
                {
                    sigLocal.eOther20 = last;
                }
                else if (!string.IsNullOrEmpty(first))
                {
                    sigLocal.eOther21 = first;
                }
            }
            else if (!string.IsNullOrEmpty(sigRow["NAME"].ToString()))
            {
                // Splitting is on single spaces. A NAME of up to two words goes whole into
                // eOther.20. With three or more words the last word is split from the rest, so "A
                // B C" gives "C" and "A B".
                var all = sigRow["NAME"].ToString().Split(' ');

                if (all.Length > 2)
                {
                    var reverse = Enumerable.Reverse(all);
                    var first = reverse.First();
                    var last = String.Join(" ", reverse.Skip(1).Reverse().ToArray());

                    if (!string.IsNullOrEmpty(first))
                    {
                        sigLocal.eOther20 = first;
                    }
                    if (!string.IsNullOrEmpty(last))
                    {
                        sigLocal.eOther21 = last;
                    }
                }
                else {
                    sigLocal.eOther20 = sigRow["NAME"].ToString();
                }
            }

            list.Add(sigLocal);
        }
    }

    /// <summary>
    /// Builds one group per custom PDF page row, with type, reason, relation and status all unset.
    /// The file name joins the form name, SEQ and PAGE_NUMBER, so form "Intake", SEQ 2 and page 3
    /// give "Intakeversion2page3.PNG".
    /// </summary>
    public void PDFSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow sigRow in db.QueryPRTable("PR_FORMS_CUSTOM_PDF", prid).Rows)
        {
            var ext = "PNG";
            var sigTypeName = db.StandardLookupByValue("TB_PRFORM_CUSTOM_PDF", sigRow["FORM_ID"].ToString(), "NAME", "ID");
            eOtherEOtherSignatureGroup sigLocal = new eOtherEOtherSignatureGroup();

            sigLocal.eOther12Specified = false;

            sigLocal.eOther13Specified = false;
            sigLocal.eOther14Specified = false;
            sigLocal.eOther15Specified = false;

            ext = "PNG";
            if (sigRow["IMAGE"] != null && !DBNull.Value.Equals(sigRow["IMAGE"]))
            {
                // The name is built before the conversion, so it keeps ".PNG" even if the
                // conversion changes ext. Name and image are set only when IMAGE holds data.
                sigLocal.eOther16 = String.Format("{0}version{1}page{2}.{3}", sigTypeName, sigRow["SEQ"].ToString(), sigRow["PAGE_NUMBER"].ToString(), ext);
                sigLocal.eOther18 = db.GetBase64ByteArray(sigRow["IMAGE"], ref ext, sigLocal.eOther16, zipAttachments);
                if (dsContains("eOther.17"))
                {
                    sigLocal.eOther17 = ext;
                }
            }
            sigLocal.eOther19Specified = false;
            if (string.IsNullOrEmpty(sigRow["DT"].ToString()))
            {
                sigLocal.eOther19Specified = false;
            }
            else {
                sigLocal.eOther19 = TZString(sigRow["DT"].ToString());
                sigLocal.eOther19Specified = true;
            }
            list.Add(sigLocal);
        }
    }

    /// <summary>
    /// Builds one group per custom form signature row. The type comes from the signature types
    /// table keyed by SIGNATURE_ID, and the reason from the custom form's nemsis3 column. Both are
    /// parsed without an "Item" prefix and set only when the lookup is non-empty.
    /// </summary>
    public void CustomSignatures(List<eOtherEOtherSignatureGroup> list)
    {
        foreach (DataRow sigRow in db.QueryPRTable("PR_FORMS_SIGNATURE", prid).Rows)
        {

            string sigTypeName = db.StandardLookupByValue("TB_PRFORMS_CUSTOM", sigRow["FORM_ID"].ToString(), "NAME", "ID");

            eOtherEOtherSignatureGroup sigLocal = new eOtherEOtherSignatureGroup();
            sigLocal.eOther12Specified = false;
            // SIGNATURE_ID must be a positive integer. The empty check runs first so
            // Convert.ToInt32 never sees an empty string.
            if (dsContains("eOther.12") && !string.IsNullOrEmpty(sigRow["SIGNATURE_ID"].ToString()) &&
                    Convert.ToInt32(sigRow["SIGNATURE_ID"].ToString()) > 0)
            {
                string sigTypeId = db.NEMSISLookupByValue("TB_SIGNATURE_TYPES", sigRow["SIGNATURE_ID"].ToString(), "nemsis3");

                if (!string.IsNullOrEmpty(sigTypeId))
                {
                    sigLocal.eOther12 = (SignatureType)EnumParse(typeof(SignatureType), sigTypeId, true);
                    sigLocal.eOther12Specified = true;
                }
            }

            sigLocal.eOther13Specified = false;
            if (dsContains("eOther.13"))
            {
                string sigReasonId = db.NEMSISLookupByValue("TB_PRFORMS_CUSTOM", sigRow["FORM_ID"].ToString(), "nemsis3");

                if (!string.IsNullOrEmpty(sigReasonId))
                {
                    sigLocal.eOther13 = (SignatureReason)EnumParse(typeof(SignatureReason), sigReasonId, true);
                    sigLocal.eOther13Specified = true;
                }
            }
            sigLocal.eOther14Specified = false;

            if (dsContains("eOther.15"))
            {
                // Status Item16 is set whenever SIGNATURE holds any value other than DBNull.
                if (sigRow["SIGNATURE"] != DBNull.Value)
                {
                    sigLocal.eOther15 = SignatureStatus.Item16;
                    sigLocal.eOther15Specified = true;
                }
                else
                {
                    sigLocal.eOther15Specified = false;
                }
            }

            var ext = ""; //default
            // The default extension depends on the record's SOURCE: "16" gives PNG and any other
            // value gives GIF.
            if (db.GetValue("PR_MAIN.SOURCE").Equals("16"))
            {
                ext = "PNG";
            }
            else
            {
                ext = "GIF";
            }
            // Spaces are stripped from the form name, so "Refusal Form", SIGNATURE_ID 5 and GIF
            // give "RefusalForm5signature.GIF". The name is fixed before the conversion, so it
            // keeps the default extension even if eOther.17 ends up different.
            sigLocal.eOther16 = String.Format("{0}{1}signature.{2}", sigTypeName.Replace(" ", ""), sigRow["SIGNATURE_ID"].ToString(), ext);

            if (sigRow["SIGNATURE"] != null && !DBNull.Value.Equals(sigRow["SIGNATURE"]))
            {
                sigLocal.eOther18 = db.GetBase64ByteArray(sigRow["SIGNATURE"], ref ext, sigLocal.eOther16, zipAttachments);
            }
            if (dsContains("eOther.17"))
            {
                sigLocal.eOther17 = ext;
            }

            if (string.IsNullOrEmpty(sigRow["DT"].ToString()))
            {
                sigLocal.eOther19Specified = false;
            }
            else {
                sigLocal.eOther19 = TZString(sigRow["DT"].ToString());
                sigLocal.eOther19Specified = true;
            }
            list.Add(sigLocal);
        }
    }

    /// <summary>
    /// Walks every row of the blob export view. Only rows with a non-empty EXTERNALDOC can get an
    /// export flag. The flag is read from PRINTER_B for the BILL dataset and from NEMSIS3_EXPORT
    /// otherwise. An unparsable flag stays 0, and only a positive flag adds a file group.
    /// </summary>
    public eOtherEOtherFileGroup[] Attachments()
    {
        List<eOtherEOtherFileGroup> list = new List<eOtherEOtherFileGroup>();

        foreach (DataRow dr in db.GetRows("V_PR_BLOB_EXPORT", "", ""))
        {
            // Each row starts from the global zip setting, which SetFileGroupProperties may switch
            // off for this row only.
            bool zipThisDocument = zipAttachments;
            eOtherEOtherFileGroup group = new eOtherEOtherFileGroup();
            int exportFlag = 0;
            String externalDocTypeNemCode = "4509015";

            if (!string.IsNullOrEmpty(dr["EXTERNALDOC"].ToString()))
            {
                if (nemsisDataSet.Equals("BILL"))
                {
                    int.TryParse(dr["PRINTER_B"].ToString(), out exportFlag);
                }
                else
                {
                    int.TryParse(dr["NEMSIS3_EXPORT"].ToString(), out exportFlag);
                }
                SetFileGroupProperties(dr, group, ref zipThisDocument, ref externalDocTypeNemCode);
            }

            if (exportFlag > 0)
            {
                var contents = GetFileContents(dr);
                // EXTERNALDOCID is the ID used to filter the external document table when the type
                // code is adjusted for the target version.
                SetupEOtherFileGroupForExtract(dr["name"].ToString(), contents, group, zipThisDocument, externalDocTypeNemCode, dr["EXTERNALDOCID"].ToString());
                list.Add(group);
            }
        }

        return list.ToArray();
    }

    /// <summary>
    /// Decides the document type code, zip choice and custom correlation for one row. Three CAT_ID
    /// -3 checks run in order: the CA-IC dataset, then the PDF eOther setting, then any dataset.
    /// The first match returns, and all three turn zipping off and set the same type code,
    /// differing only in their correlation arguments. Other rows may get a category-name
    /// correlation for BILL, and then take their type code from EXTERNALDOC.
    /// </summary>
    private void SetFileGroupProperties(DataRow dr, eOtherEOtherFileGroup group, ref bool zipThisDocument, ref string externalDocTypeNemCode)
    {
        if (nemsisDataSet.Equals("CA-IC"))
        {
            if (Convert.ToInt32(dr["CAT_ID"]).Equals(-3))
            {
                zipThisDocument = false;
                externalDocTypeNemCode = "4509013";
                group.CorrelationID = eOtherCustom.AddCustomCorrelation(this.customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "it4509.100", "ImageTrend Chart PCR for Hospital Hub");
                return;
            }
        }

        if (db.GetValue("DATASET_SETTINGS.nemsis3_pdf_eother").Equals("1"))
        {
            if (Convert.ToInt32(dr["CAT_ID"]).Equals(-3))
            {
                zipThisDocument = false;
                externalDocTypeNemCode = "4509013";
                group.CorrelationID = eOtherCustom.AddCustomCorrelation(this.customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "it4509.100", "Prehospital Care Print Report");
                return;
            }
        }

        if (Convert.ToInt32(dr["CAT_ID"]).Equals(-3))
        {
            zipThisDocument = false;
            externalDocTypeNemCode = "4509013";
            group.CorrelationID = eOtherCustom.AddCustomCorrelation(this.customElements, eOtherCustom.eCustomPCRPDF.CustomElementIDString, "4509014");
            return;
        }

        if (nemsisDataSet.Equals("BILL") && (db.GetValue("DATASET_SETTINGS.NEMSIS3_EXPORT_CATEGORY_NAMES").Equals("1")))
        {
            group.CorrelationID = eOtherCustom.AddCustomCorrelation(this.customElements, eOtherCustom.eCustomCategoryName.CustomElementIDString, dr["CATEGORY_NAME"].ToString());
        }
        // Only rows that are not CAT_ID -3 reach this line, and their code is replaced by the
        // row's own EXTERNALDOC value.
        externalDocTypeNemCode = dr["EXTERNALDOC"].ToString();
    }

    /// <summary>
    /// Fills one file group: eOther.09 gets the version-adjusted document type, eOther.11 the
    /// converted contents, and eOther.10 the extension. The extension starts from the file name, so
    /// "report.pdf" gives "pdf", and it is passed by ref, so eOther.10 shows the value left after
    /// the conversion. Null or DBNull contents leave eOther.11 unset, but eOther.10 is still set
    /// from the name.
    /// </summary>
    private void SetupEOtherFileGroupForExtract(string fileName, object fileContents, eOtherEOtherFileGroup group, bool zipThisDocument, string docTypeNemCode, string docTypeId)
    {
        string fileExt = "";

        // Set External Doc Type
        eOtherEOtherFileGroupEOther09 extDoctype = new eOtherEOtherFileGroupEOther09();
        String filterClause = "ID = " + docTypeId;
        docTypeNemCode = this.GetNemsisCodeBasedOnNemsisCodeVersion(docTypeNemCode, "TB_NEMSIS3_EXTERNALDOCS", filterClause);

        extDoctype.Value = (ExternalElectronicDocuments)EnumParse(typeof(ExternalElectronicDocuments), "Item" + docTypeNemCode, true);
        group.eOther09 = extDoctype;

        if (!string.IsNullOrEmpty(fileName))
        {
            fileExt = System.IO.Path.GetExtension(fileName).Replace(".", "");
        }

        if (fileContents != null && !DBNull.Value.Equals(fileContents))
        {
            eOtherEOtherFileGroupEOther11 eOther11 = new eOtherEOtherFileGroupEOther11();
            eOther11.Value = db.GetBase64ByteArray(fileContents, ref fileExt, fileName, zipThisDocument);
            group.eOther11 = eOther11;
        }

        if (!string.IsNullOrEmpty(fileExt))
        {
            group.eOther10 = fileExt;
        }
    }

    /// <summary>
    /// For each crew ID in the exposure table, a filter selects that crew's child rows, or rows
    /// with a null crew. A group is kept only when some element reported real data. The ref flag is
    /// shared with ProcessCrewExposure_eOther05 so that helper can mark the group as well.
    /// </summary>
    public eOtherEOtherEMSCrewMemberGroup[] EMSCrewMember()
    {
        List<eOtherEOtherEMSCrewMemberGroup> list = new List<eOtherEOtherEMSCrewMemberGroup>();

        foreach (string crew in db.GetValues("PR_EXPOSURE.CREW_ID"))
        {
            string filter = "";
            // Crew "17" gives "CREW_ID=17", which is appended after a dot to field paths such as
            // "PR_EXPOSURE_EQUIPMENT.ID.CREW_ID=17".
            if (!string.IsNullOrEmpty(crew))
            {
                filter = "CREW_ID=" + crew;
            }
            else
            {
                filter = "CREW_ID is null";
            }
            bool exposureCrewMemberGroupValueFound = false;
            eOtherEOtherEMSCrewMemberGroup exposureCrewMemberGroup = new eOtherEOtherEMSCrewMemberGroup();

            if (this.dsContains("eOther.03"))
            {
                List<eOtherEOtherEMSCrewMemberGroupEOther03> exposureCrewMemberGroupEOther03s = new List<eOtherEOtherEMSCrewMemberGroupEOther03>();

                // Every filtered equipment ID adds one entry and marks the group as having data.
                // Value is set only for IDs that parse as positive integers; other IDs leave the
                // entry's default.
                if (db.GetValues("PR_EXPOSURE_EQUIPMENT.ID").Count > 0)
                {
                    foreach (string id in db.GetValues("PR_EXPOSURE_EQUIPMENT.ID." + filter))
                    {
                        eOtherEOtherEMSCrewMemberGroupEOther03 exposureCrewMemberGroupEOther03 = new eOtherEOtherEMSCrewMemberGroupEOther03();
                        long lId = 0;
                        if (Int64.TryParse(id, out lId))
                        {
                            if (lId > 0)
                            {
                                exposureCrewMemberGroupEOther03.Value = (PersonalProtectiveEquipmentUsed)EnumParse(typeof(PersonalProtectiveEquipmentUsed), db.NEMSISLookupByValue("TB_NHTSA_EQUIPMENT", id, "nemsis3"), true);
                            }
                        }
                        exposureCrewMemberGroupEOther03s.Add(exposureCrewMemberGroupEOther03);
                        exposureCrewMemberGroupValueFound = true;
                    }
                }
                // When the element is in the dataset, eOther03 gets an array even if it is empty.
                exposureCrewMemberGroup.eOther03 = exposureCrewMemberGroupEOther03s.ToArray();
            }

            if (dsContains("eOther.04") && !string.IsNullOrEmpty(crew))
            {
                // The crew member's state ID is formatted for eOther.04, and only a non-blank
                // result counts as data.
                exposureCrewMemberGroup.eOther04 = Format("eOther.04", db.UserStateID(nemsisDataSet, crew, prid, exportUUIDAsStateID));

                if (!string.IsNullOrWhiteSpace(exposureCrewMemberGroup.eOther04))
                {
                    exposureCrewMemberGroupValueFound = true;
                }
            }

            exposureCrewMemberGroup.eOther05 = this.ProcessCrewExposure_eOther05(filter, ref exposureCrewMemberGroupValueFound);

            if (dsContains("eOther.06"))
            {
                List<eOtherEOtherEMSCrewMemberGroupEOther06> big = new List<eOtherEOtherEMSCrewMemberGroupEOther06>();
                eOtherEOtherEMSCrewMemberGroupEOther06 small = new eOtherEOtherEMSCrewMemberGroupEOther06();
                // The not-reporting setting wins first. With no fluid rows, a single NOTRECORDED
                // entry is added. Neither of these cases marks the group as found.
                if (db.SendNotReporting("eOther.06"))
                {
                    small.NV = NOTREPORTING;
                    big.Add(small);
                }
                else if (db.GetValues("PR_EXPOSURE_FLUIDTYPE.ID." + filter).Count < 1)
                {
                    small.NV = NOTRECORDED;
                    big.Add(small);
                }
                else
                {
                    foreach (string fluidType in db.GetValues("PR_EXPOSURE_FLUIDTYPE.ID." + filter))
                    {
                        string fluidNemCode = db.StandardLookupByValue("TB_NHTSA_FLUIDEXP", fluidType, "nemsis3", "ID");

                        // When IsNull accepts the looked-up code, that code is stored as NV
                        // instead of being parsed. Only parsed values mark the group as found.
                        if (IsNull(fluidNemCode))
                        {
                            small.NV = fluidNemCode;
                        }
                        else
                        {
                            small.Value = (TypeOfSuspectedExposureToBodilyFluids)EnumParse(typeof(TypeOfSuspectedExposureToBodilyFluids), "Item" + fluidNemCode, true);
                            exposureCrewMemberGroupValueFound = true;
                        }
                        big.Add(small);
                        // A fresh object per iteration keeps the added entries from sharing one
                        // instance.
                        small = new eOtherEOtherEMSCrewMemberGroupEOther06();
                    }
                }
                exposureCrewMemberGroup.eOther06 = big.ToArray();
            }

            if (exposureCrewMemberGroupValueFound)
            {
                list.Add(exposureCrewMemberGroup);
            }
        }

        // When no crew group carried data, a single group holding only eOther.05 is returned, so
        // the result is never empty. Its NV is NOTREPORTING when the target version is 3.5.0 or
        // later and the PR_EXPOSURE service info equals "0", and NOTAPPLICABLE otherwise.
        if (list.Count < 1)
        {
            bool exposureIsTracked = ServiceInfo["PR_EXPOSURE"].ToString().Equals("0");
            // NEMSIS 3.5.0 mentions the "Consider this element Mandatory if dEMSDispatch.22 = 9911009".  This means exposure was tracked and is required (as stated in NEMSIS Final Specification 3.5) 
            eOtherEOtherEMSCrewMemberGroup big = new eOtherEOtherEMSCrewMemberGroup();
            eOtherEOtherEMSCrewMemberGroupEOther05 small = new eOtherEOtherEMSCrewMemberGroupEOther05();
            if ((NEMSIS3VERSION_TARGET.CompareTo(this.NEMSISVERSION_350) >= 0) & exposureIsTracked)
            {
                small.NV = NOTREPORTING;
                big.eOther05 = small;
                list.Add(big);
            }
            else
            {
                small.NV = NOTAPPLICABLE;
                big.eOther05 = small;
                list.Add(big);
            }
        }
        return list.ToArray();
    }

    /// <summary>
    /// Reads the first FLUIDCONTACT value for the crew filter. Empty gives NOTRECORDED and "-25"
    /// gives NOTAPPLICABLE. "1" gives Item2 and any other value gives Item1, and both of these set
    /// the found flag.
    /// </summary>
    private eOtherEOtherEMSCrewMemberGroupEOther05 ProcessCrewExposure_eOther05(string crewFilter, ref bool exposureCrewMemberGroupValueFound)
    {
        eOtherEOtherEMSCrewMemberGroupEOther05 eOther05 = new eOtherEOtherEMSCrewMemberGroupEOther05();
        string fluidContactByOwnPPE = db.GetValues("PR_EXPOSURE.FLUIDCONTACT." + crewFilter).First();
        if (string.IsNullOrEmpty(fluidContactByOwnPPE))
        {
            eOther05.NV = NOTRECORDED;
        }
        else if (fluidContactByOwnPPE.Equals("-25"))
        {
            eOther05.NV = NOTAPPLICABLE;
        }
        else if (fluidContactByOwnPPE.Equals("1"))
        {
            eOther05.Value = YesNoValues.Item2;
            exposureCrewMemberGroupValueFound = true;
        }
        else
        {
            eOther05.Value = YesNoValues.Item1;
            exposureCrewMemberGroupValueFound = true;
        }
        return eOther05;
    }

    /// <summary>
    /// Returns the blob's bytes from the row or from S3, or null. Archive statuses 0 and 6 read
    /// CONTENTS, and 1, 2, 3 and 15 fetch from S3. Any other status returns null without logging.
    /// Fetch failures are logged as warnings and also return null, so Attachments still adds the
    /// group, without eOther.11.
    /// </summary>
    private object GetFileContents(DataRow dr)
    {
        // Get the attachment contents
        // The Blob can be stored two places: Database or AWS S3

        // Default value for contents
        object contents = null;
        AwsHelper.clsAwsS3 aws = new AwsHelper.clsAwsS3();

        // Assign local variables
        string fileName = dr["name"].ToString();
        int archiveStatus;
        int.TryParse(dr["ARCHIVE_STATUS"].ToString(), out archiveStatus);
        string bucketName = dr["BUCKET_NAME"].ToString();
        // This local prid comes from the blob row and hides the class field within this method.
        string prid = dr["PRID"].ToString();
        string serviceId = db.GetValue("PR_MAIN.SERVICE_ID");

        if (archiveStatus == 0 || archiveStatus == 6) // Stored in the database
        {
            contents = dr["CONTENTS"];
        }
        else if (archiveStatus == 1 || archiveStatus == 2 || archiveStatus == 3 || archiveStatus == 15) // Stored on AWS S3
        {
            // The key is service ID, a slash, PRID, a dot and blob ID, so service 12, PRID 345 and
            // ID 6 give "12/345.6".
            string objectKey = serviceId + "/" + prid + "." + dr["ID"].ToString();
            string storageLocation = String.Empty;
            try
            {
                storageLocation = aws.GetLocation(bucketName, objectKey);
            }
            catch (Exception ex)
            {
                db.LogWarning("Unable to get the storage location for the file " + fileName + ". " + ex.Message);
            }

            // Only the "standard" and "standard_ia" locations are downloaded. Any other result,
            // including the empty string left by a failed location lookup, logs a warning and
            // returns null.
            if (storageLocation == "standard" || storageLocation == "standard_ia")
            {
                try
                {
                    contents = aws.GetObjectBinary(bucketName, objectKey);
                }
                catch (Exception ex)
                {
                    db.LogWarning("Unable to get the contents for the file " + fileName + ". " + ex.Message);
                }
            }
            else
            {
                db.LogWarning("Can't find the attachment contents for " + fileName + ". Please contact evteZa for more information.");
            }
        }
        return contents;
    }
}
