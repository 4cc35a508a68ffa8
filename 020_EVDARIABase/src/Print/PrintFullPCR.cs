/*
 * Builds a printable HTML patient care record as fourteen StringBuilder fragments, Print1 through
 * Print14, that form valid markup only when concatenated in that order. Print1 opens the document
 * and its outer tables, each later fragment closes tags left open by the one before and opens what
 * the next one fills, and Print14 closes the body. The constructor reads service settings,
 * data-point display flags and time-row settings from the PrintDataInterface once and caches them
 * in fields that the Print methods consult to show or hide rows. Each Print method fetches its own
 * DataRows by record, parent record or patient id, so fragments can be built separately but not
 * reordered. Private helpers test positive ids, escape free text, match comma lists and count
 * non-empty columns across row sets.
 */
using System; 
using System.Text;
using System.Data;
using System.Collections;

namespace EVDARIA.Base.Print {
	/// <summary>
	/// Keeps no output between calls: every Print method builds and returns a new StringBuilder, so
	/// the caller must append the fourteen results itself, in numeric order.
	/// </summary>
	public class PrintFullPCR {
		
		/// <summary>
		/// Opening font tag placed before most text cells; the matching close is m_fontPost or a
		/// literal &lt;/FONT&gt;, so each use needs one closing tag after the content.
		/// </summary>
		private const string m_fontPre = "<FONT FACE=\"COURIER\" SIZE=\"-4\">";
		/// <summary>
		/// Smaller variant used only for the date and time cells of the lab grid in Print12, where
		/// up to 26 columns share one row.
		/// </summary>
		private const string m_fontPreSm = "<FONT FACE=\"COURIER\" SIZE=\"-5\">";
		private const string m_fontPost = "</FONT>";
		/// <summary>
		/// Id of the record being printed; it keys the per-record queries (NABC, vents,
		/// assessments, labs, vitals, procedures, fluids) and is the first key of the control row.
		/// </summary>
		private decimal m_prID = System.Decimal.Zero;
		/// <summary>
		/// Parent record id: PRMain(m_parentPRID) supplies dispatch, referral, receiving, time,
		/// mileage and crew columns, while PRMain(m_prID, m_parentPRID) supplies record-level
		/// columns such as PRID, OUTCOME, TEAM_ID, CATEGORY, CC and HPI.
		/// </summary>
		private decimal m_parentPRID = System.Decimal.Zero;
		/// <summary>
		/// Patient id for PtMain, PtName and PtAddress and, together with m_prID, for the history,
		/// medication and allergy arrays in Print5.
		/// </summary>
		private decimal m_ptID = System.Decimal.Zero;
		/// <summary>
		/// Passed with each crew id to SignChart in Print14 to decide which crew members get a
		/// signature line.
		/// </summary>
		private decimal m_serviceID = System.Decimal.Zero;
		/// <summary>
		/// Service-level switches from the Services row; each one adds its labelled id cell to the
		/// red header bar in Print1.
		/// </summary>
		private bool m_prDispatchID = false;
		private bool m_prLocalID = false;
		/// <summary>
		/// When set, several optional rows print even if their columns are empty (loss of
		/// consciousness, chemical paralysis, the pupil and motor grids). This and the other m_dp
		/// flags are assigned only in the constructor.
		/// </summary>
		private bool m_dpShowDefaults = false;
		/// <summary>
		/// Enables the Mode to Ref and Mode to Rec lines in Print1, which also need a positive
		/// UNIT_ID on the parent row.
		/// </summary>
		private bool m_dpModes = false;
		/// <summary>
		/// Gates the Rec. MD line, which additionally needs REC_TYPE 2 (hospital) and a non-empty
		/// REC_MD.
		/// </summary>
		private bool m_dpRecMD = false;
		/// <summary>
		/// Gates the Ref. MD line, which additionally needs REF_TYPE 2 (hospital) and a non-empty
		/// REF_MD.
		/// </summary>
		private bool m_dpRefMD = false;
		/// <summary>
		/// These two flags add blank signature lines for the receiving physician and the medical
		/// director at the end of Print14.
		/// </summary>
		private bool m_dpMdRecSignature = false;
		private bool m_dpMdRefSignature = false;
		/// <summary>
		/// Both assessment flags are set from a numeric column being non-zero and, in Print6,
		/// append the "mental" and "neuro" select lists.
		/// </summary>
		private bool m_dpMentalAssess = false;
		private bool m_dpNeuroAssess = false;
		/// <summary>
		/// Picklist flags show the coded lookup rows of a grid; comment flags show the matching
		/// free-text line. Each pair is independent, so either, both or neither may print.
		/// </summary>
		private bool m_dpPupilPicklist = false;
		private bool m_dpPupilComments = false;
		private bool m_dpMotorPicklist = false;
		private bool m_dpMotorComments = false;
		private bool m_dpSensoryPicklist = false;
		private bool m_dpSensoryComments = false;
		private bool m_dpBreathPicklist = false;
		private bool m_dpBreathComments = false;
		private bool m_dpVent = false;
		private bool m_dpMVI = false;
		/// <summary>
		/// Gates both the Risk Factors and Safety Equip rows of the MVI cell in Print9.
		/// </summary>
		private bool m_dpInury = false;
		/// <summary>
		/// Adds the Pregnant row at the top of the OB/GYN block in Print12.
		/// </summary>
		private bool m_dpPregnant = false;
		private bool m_dpCBE = false;
		/// <summary>
		/// Each assessment flag in this group lets Print12 ask PRAssessSelectList for its body-area
		/// key ("head", "chest", "luab", "pelvis", "spine", "laex", "skin", "heart" and so on) and
		/// print the returned text when it is non-empty.
		/// </summary>
		private bool m_dpHeadAssess = false;
		private bool m_dpTrachea = false;
		private bool m_dpChestAssess  = false;
		private bool m_dpAbdomenAssess = false;
		private bool m_dpBowel = false;
		private bool m_dpPelvisAssess = false;
		private bool m_dpBackAssess = false;
		private bool m_dpExtremityAssess = false;
		private bool m_dpSkinAssess = false;
		private bool m_dpTemp = false; 
		private bool m_dpEdema = false; 
		/// <summary>
		/// Adds a Dorsalis row to the pulse grid in Print10.
		/// </summary>
		private bool m_dpPulseDors = false;
		private bool m_dpArtline = false;
		private bool m_dpSwan = false;
		private bool m_dpIABP = false;
			
		
		private bool m_dpHeartAssess = false;
		/// <summary>
		/// Time-row settings for Print4; the value 2 hides the matching row there regardless of
		/// data. The default of 2 is overwritten in the constructor from the Services and command
		/// rows.
		/// </summary>
		private decimal m_dtInjury = 2m;
		private decimal m_dtAtPt = 2m;
		private decimal m_dtLvPt = 2m;
		private decimal m_dtTxCare = 2m;
		private decimal m_dtFResp = 2m;
		private decimal m_dtRecived = 2m;
		private decimal m_dtStandBy = 2m;

		
		private bool m_falseFlag = false;

		
		/// <summary>
		/// Source of every row and lookup name. The constructor and all Print methods dereference
		/// it directly, so it must be non-null.
		/// </summary>
		private PrintDataInterface m_pdi; 
		
    	/// <summary>
    	/// Copies the ids, then reads three rows from pdi in a fixed order: Services, TbDataPoints
    	/// and CmdFac. All settings are converted here, so a missing column or a value Convert
    	/// cannot handle throws from the constructor rather than during printing. Columns read
    	/// through BoolTest are the exception and fall back to false.
    	/// </summary>
    	public PrintFullPCR(decimal prID, decimal parentPRID, decimal ptID, decimal serviceID, PrintDataInterface pdi) {
    		m_prID = prID;
    		m_parentPRID = parentPRID;
    		m_ptID = ptID;
    		m_serviceID = serviceID;
			m_pdi = pdi;
			
			/*
			**	SERVICES
			*/
			DataRow svr= m_pdi.Services;
			// BoolTest turns DBNull or any value Convert.ToBoolean rejects into false instead of
			// throwing.
			m_prDispatchID = BoolTest(svr["PR_DISPATCH_ID"]);
	    	m_prLocalID = BoolTest(svr["PR_LOCAL_ID"]);
			// These two columns are converted from their string form, so DBNull becomes "" and
			// Convert.ToDecimal throws FormatException; the Services row must hold numbers here.
			m_dtRecived = System.Convert.ToDecimal(svr["PR_DT_REC"].ToString());			
			m_dtStandBy = System.Convert.ToDecimal(svr["PR_DT_STANDBY"].ToString());
			
			/*
			**	TABLE DATAPOINTS
			*/
			DataRow tdp= m_pdi.TbDataPoints;
			// Data-point switches read through BoolTest: a numeric column is true when non-zero, a
			// boolean column as stored, and an empty or unparsable value is false.
			m_dpShowDefaults = BoolTest(tdp["DP_SHOWDEFAULTS"]);
			m_dpModes = BoolTest(tdp["DP_MODES"]);
			m_dpRefMD = BoolTest(tdp["DP_REFMD"]);
			m_dpRecMD = BoolTest(tdp["DP_RECMD"]);
			m_dpMdRefSignature = BoolTest(tdp["DP_MD_SIGNATURE"]);
			m_dpMdRecSignature = BoolTest(tdp["DP_MDREC_SIGNATURE"]);
			m_dpPupilPicklist = BoolTest(tdp["DP_PUPIL_PICKLIST"]);
			m_dpPupilComments = BoolTest(tdp["DP_PUPIL_COMMENTS"]);
			m_dpMotorPicklist = BoolTest(tdp["DP_MOTOR_PICKLIST"]);
			m_dpMotorComments = BoolTest(tdp["DP_MOTOR_COMMENTS"]);
			m_dpSensoryPicklist = BoolTest(tdp["DP_SENSORY_PICKLIST"]);
			m_dpSensoryComments = BoolTest(tdp["DP_SENSORY_COMMENTS"]);
			m_dpBreathPicklist = BoolTest(tdp["DP_BREATH_PICKLIST"]);
			m_dpBreathComments = BoolTest(tdp["DP_BREATH_COMMENTS"]);
			m_dpVent = BoolTest(tdp["DP_VENT"]);
			// Any non-zero number turns the flag on, negative ones included; for example 3 gives
			// true and 0 gives false. Unlike BoolTest, an empty or null column throws
			// FormatException here.
			m_dpMentalAssess = System.Convert.ToDecimal(tdp["DP_MENTAL_ASSESS"].ToString()) == System.Decimal.Zero ? false : true;
			m_dpNeuroAssess = System.Convert.ToDecimal(tdp["DP_NEURO_ASSESS"].ToString()) == System.Decimal.Zero ? false : true;
			m_dpMVI = BoolTest(tdp["DP_MVI"]);
			m_dpInury = BoolTest(tdp["DP_INJURY"]);
			m_dpPregnant = BoolTest(tdp["DP_PREGNANT"]);
			// The raw object is converted rather than its string, so DBNull throws
			// InvalidCastException; these assessment columns must be non-null.
			m_dpHeadAssess = System.Convert.ToDecimal(tdp["DP_HEAD_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpTrachea = BoolTest(tdp["DP_TRACHEA"]);			
			m_dpChestAssess = System.Convert.ToDecimal(tdp["DP_CHEST_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpAbdomenAssess = System.Convert.ToDecimal(tdp["DP_AB_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpBowel = BoolTest(tdp["DP_BOWEL"]);
			m_dpPelvisAssess = System.Convert.ToDecimal(tdp["DP_PELVIS_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpBackAssess = System.Convert.ToDecimal(tdp["DP_BACK_ASSESS"]) == System.Decimal.Zero ? false : true;			
			m_dpExtremityAssess = System.Convert.ToDecimal(tdp["DP_EXTREMITY_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpSkinAssess = System.Convert.ToDecimal(tdp["DP_SKIN_ASSESS"]) == System.Decimal.Zero ? false : true;
			m_dpHeartAssess = BoolTest(tdp["DP_HEART_ASSESS"]);
			m_dpTemp = BoolTest(tdp["DP_TEMP"]);
			m_dpEdema = BoolTest(tdp["DP_EDEMA"]);
			m_dpPulseDors = BoolTest(tdp["DP_PULSE_DORS"]);
			m_dpArtline = BoolTest(tdp["DP_ARTLINE"]);
			m_dpSwan = BoolTest(tdp["DP_SWAN"]);
			m_dpIABP = BoolTest(tdp["DP_IABP"]);
			
			/*
			**	COMMAND AND CONTROL DATA
			*/
			DataRow prc= m_pdi.CmdFac;
			// Time-row settings from the command row. Print4 compares each against 2, so
			// PR_DT_INJURY = 2 suppresses the Injury row even when DT_INJURY holds a time. A
			// DBNull here throws.
			m_dtInjury = System.Convert.ToDecimal(prc["PR_DT_INJURY"]);	
			m_dtAtPt = System.Convert.ToDecimal(prc["PR_DT_ATPT"]);	
			m_dtLvPt = System.Convert.ToDecimal(prc["PR_DT_LVPT"]);	
			m_dtTxCare = System.Convert.ToDecimal(prc["PR_DT_TXCARE"]);	
			m_dtFResp = System.Convert.ToDecimal(prc["PR_DT_FRESP"]);	
    	}  		

    	/// <summary>
    	/// Treats a string as a usable id or positive flag. Examples: "3" gives true; "0", "-1", ""
    	/// and "abc" give false, the last two because the conversion throws and the exception is
    	/// caught. Print1, Print2 and the MD lookups use it to choose between an id lookup and free
    	/// text.
    	/// </summary>
    	private static bool IsVal(string theValue) {
    		try {
    			decimal t = System.Convert.ToDecimal(theValue);
    			if (t > System.Decimal.Zero) { 
    				return true; 
    			} else {
    				return false;
    			}
    		}catch {
    			return false;
    		}
    	}

    	/// <summary>
    	/// Emits the document head, the red id bar, the left column (service, base, unit, referral,
    	/// receiving, outcome) and the right column (date, flight plan, team, crew). It leaves the
    	/// outermost page table open so Print2 can add rows to it.
    	/// </summary>
    	public System.Text.StringBuilder Print1() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		// mainPR carries the transport data shared by the parent record; ctlPR is the
    		// record-specific row. Every Print method fetches both again rather than sharing them.
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);
    		

			s.Append("<HTML>\n"); 
			s.Append("<head>\n"); 
			s.Append("<title>Patient Record "); 
			s.Append(ctlPR["PRID"].ToString()); 
			s.Append("</title>\n"); 
			s.Append("</head>\n"); 

			s.Append("<body STYLE=\"backgroun-color:white\">\n");
    		
			s.Append("<CENTER>\n"); 
			
			// The outermost page table; its rows are appended by every later fragment and it is
			// closed near the end of Print14.
			s.Append("<TABLE border=0 width=\"100%\" CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">\n");
			s.Append("<TR><TD>\n");
			
			s.Append("<TABLE BORDER=0 WIDTH=\"100%\" CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">\n"); 
			
			// A narrow empty first column spanning eight rows serves as a left gutter beside the
			// id bar and the two data columns.
			s.Append("<TR><TD ROWSPAN=8 WIDTH=\"1\" valign=\"top\">\n");   
			
			s.Append("</TD>\n");
			s.Append("<TD COLSPAN=\"2\" STYLE=\"border: thin solid Red;\" NOWRAP>\n"); 

			s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>");
			s.Append("<TABLE BORDER=0 CELLSPACING=0 WIDTH=\"100%\" STYLE=\"font:8pt\" CLASS=\"p\">\n");
			s.Append("<TR><TD WIDTH=\"33%\" NOWRAP>\n"); 
			s.Append(m_fontPre);
			s.Append("<b>PRID: </b>"); 	    			
			// PRID comes from the control row, so a child record shows its own id while the
			// dispatch and local ids below come from the parent row.
			s.Append(ctlPR["PRID"].ToString()); 
			s.Append(" - Mobile Print"); 
			s.Append(m_fontPost);
			s.Append("</TD>\n"); 
			// A service-defined label replaces the default "Dispatch ID" whenever
			// PR_DISPATCH_ID_LABEL is non-empty; the local id cell below follows the same rule.
			if (m_prDispatchID) {
				s.Append("<TD WIDTH=\"33%\" NOWRAP>\n"); 
				s.Append(m_fontPre);
				s.Append("<b>\n"); 	    			
				string t = m_pdi.Services["PR_DISPATCH_ID_LABEL"].ToString();
				if (t != string.Empty) {
					s.Append(t);
				}else {
					s.Append("Dispatch ID");
				}
				s.Append(": </b>"); 	    			
				s.Append(mainPR["DISPID"].ToString());
				s.Append(m_fontPost);
				s.Append("</TD>"); 
			}
			if (m_prLocalID) {
				s.Append("<TD WIDTH=\"33%\" NOWRAP>"); 
				s.Append(m_fontPre);
				s.Append("<b>"); 	
				string t = m_pdi.Services["PR_LOCAL_ID_LABEL"].ToString();
				if (t != string.Empty) {
					s.Append(t);
				}else {
					s.Append("Local ID");
				}
				s.Append(": </b>"); 	    			
				s.Append(mainPR["LOCALID"].ToString());
				s.Append(m_fontPost);
				s.Append("</TD>\n"); 
			}
			if (m_falseFlag) {
				s.Append("<TD WIDTH=\"33%\" NOWRAP ALIGN=\"RIGHT\">"); 
				s.Append(m_fontPre);
				s.Append("<b>PA-Lithocode: </b>#PR_EXT_PA_OUTPUT.lithocode#"); 	    			
				s.Append(m_fontPost);
				s.Append("</TD>"); 
			}
			
			s.Append("</TR></TABLE>\n"); 	
			s.Append("</TABLE>");
			s.Append("</TD></TR>\n");
			
			s.Append("<TR VALIGN=\"TOP\"><TD STYLE=\"font:8pt\">\n");
						
			s.Append(m_fontPre); 
			s.Append("&nbsp;<B>Service: </B>");
			s.Append(m_pdi.Services["SERVICE_NAME"].ToString());
			s.Append("<BR>\n"); 
			s.Append("&nbsp;&nbsp;&nbsp;&nbsp;<B>Base: </B>"); 
			// Base and unit ids are stored on the parent row and resolved to names through the
			// interface; ids are passed as strings.
			s.Append(m_pdi.BasesName(mainPR["BASE_ID"].ToString()));
			s.Append("<BR>\n"); 
			s.Append("&nbsp;&nbsp;&nbsp;&nbsp;<B>Unit: </B>");			
			s.Append(m_pdi.UnitsName(mainPR["UNIT_ID"].ToString()));			
			s.Append("<BR>\n"); 
			s.Append("<B>Ref Type: </B>"); 	    			
			// Referral type line joins two lookups, IH and SCHED, separated by a non-breaking
			// space.
			s.Append(m_pdi.ReferringIHName(mainPR["IH"].ToString()));
			s.Append(" &nbsp;"); 	    			    			
			s.Append(m_pdi.RefTypeScheduleName(mainPR["SCHED"].ToString()));
			s.Append("<BR>\n"); 
			
			//response code
			if (mainPR["RESPONSE_CODE"].ToString() != string.Empty) { 
				s.Append("<B>Response Code: </B>"); 	    			
				// Printed only when a response code is stored; the code itself is resolved to a
				// name.
				s.Append(m_pdi.TbPRResponseCodesName(mainPR["RESPONSE_CODE"].ToString())); 
				s.Append("<BR>"); 
			}
			
			//mode to ref
			if (m_dpModes && IsVal(mainPR["UNIT_ID"].ToString())) {
				if (mainPR["RESPONSE_CODE"].ToString() != string.Empty) { 
					s.Append("&nbsp;"); 
				}			
				s.Append("<B>Mode to Ref: </B>"); 	    			
				s.Append(m_pdi.LRespnseModesName(mainPR["REF_MODE"].ToString())); 
				s.Append("<BR>"); 
			}

			//reference name
			if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) != 2m) {
				if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) == System.Decimal.Zero && mainPR["REF_ID"].ToString() != string.Empty) { 
					s.Append("<B>Ref Name: </B>&nbsp;<I>"); 	    			
					s.Append(m_pdi.TbPRRefCommonName(mainPR["REF_ID"].ToString())); 
					s.Append("</I><BR>"); 
				} else if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) == System.Decimal.One) { 
					s.Append("<B>Ref Name: </B>&nbsp;"); 	    			
					s.Append(m_pdi.EMSName(mainPR["REF_ID"].ToString())); 
					s.Append("<BR>"); 			
				}
			}
			
			//location
			if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) == System.Decimal.Zero) {
				// PRAddress may return null, in which case no Location block is printed at all.
				DataRow pAddress = m_pdi.PRAddress(m_prID, PrintDataInterface.AddressMode.REF);
				if (pAddress != null) {
					// All seven fields are trimmed and joined; only a non-empty result opens the
					// Location block, so a row of blanks prints nothing. The per-line checks below
					// test the untrimmed values.
					if ((pAddress["NAME"].ToString().Trim() + pAddress["ADDR1"].ToString().Trim() + pAddress["ADDR2"].ToString().Trim() + pAddress["CITY"].ToString().Trim() + pAddress["STATE"].ToString().Trim() + pAddress["ZIP"].ToString().Trim() + pAddress["PHONE"].ToString().Trim()) != string.Empty) {
						s.Append("<B>Location: </B>"); 	    			
						if (pAddress["NAME"].ToString() != string.Empty) {	
							s.Append(pAddress["NAME"].ToString()); 
						}			
						if (pAddress["ADDR1"].ToString() != string.Empty) { 
							s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
							s.Append(pAddress["ADDR1"].ToString()); 
						}			
						if (pAddress["ADDR2"].ToString() != string.Empty) {	
							s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
							s.Append(pAddress["ADDR2"].ToString()); 
						}			
						// The city line appears if any of the three parts exists and always prints
						// the separators; for example only ZIP "12345" yields ", " followed by "
						// 12345".
						if (pAddress["CITY"].ToString() != string.Empty || pAddress["STATE"].ToString() != string.Empty || pAddress["ZIP"].ToString() != string.Empty ) {
							s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
							s.Append(pAddress["CITY"].ToString());
							s.Append(", "); 
							s.Append(pAddress["STATE"].ToString()); 
							s.Append(" "); 	    			    			    			
							s.Append(pAddress["ZIP"].ToString()); 
						}			
						if (pAddress["PHONE"].ToString() != string.Empty) {	
							s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
							s.Append(pAddress["PHONE"].ToString()); 
						}
						s.Append("<BR>"); 
					}
				}
				
				//requestor (phone referral md)
				string sMd= string.Empty;
				if (IsVal(mainPR["MD_LOOKUP"].ToString())) {
					sMd= m_pdi.TbCommandMDsName(mainPR["REF_MD"].ToString());
				}else {
					sMd= mainPR["REF_MD"].ToString();
				}
				if (sMd != string.Empty) { 
					s.Append("<B>Requester: </B>&nbsp;"); 	    			
					s.Append(sMd); 
					s.Append("<BR>"); 
				}
			} else if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) == System.Decimal.One) {
				// For EMS referrals LOCATION is free text and is printed as stored.
				if (mainPR["LOCATION"].ToString() != string.Empty) {
					s.Append("<B>Location: </B>&nbsp;"); 	    			
					s.Append(mainPR["LOCATION"].ToString()); 
					s.Append("<BR>"); 
				}
			} else if (System.Convert.ToDecimal(mainPR["REF_TYPE"]) == 2m) { 
				// For hospital referrals REF_ID is a hospital id and LOCATION is a hospital unit
				// id, both resolved to names; the unit goes in parentheses.
				s.Append("<B>Location: </B>&nbsp;"); 	    			
				s.Append(m_pdi.HospitalName(mainPR["REF_ID"].ToString()));			
				s.Append(" ("); 	    			    			    			
				s.Append(m_pdi.TbHospUnitName(mainPR["LOCATION"].ToString()));
				s.Append(")<BR>"); 
				if (mainPR["REF_ZIP"].ToString() != string.Empty && System.Convert.ToDecimal(mainPR["REF_TYPE"]) != System.Decimal.Zero) { 
					s.Append("<B>Ref. Zip: </B> "); 	    			
					s.Append(mainPR["REF_ZIP"].ToString()); 
					s.Append("<BR>"); 
				}
				// Ref. MD needs the data-point flag, a hospital referral and a non-empty REF_MD;
				// it is then resolved or printed as text according to MD_LOOKUP.
				if (m_dpRefMD && System.Convert.ToDecimal(mainPR["REF_TYPE"]) == 2m && mainPR["REF_MD"].ToString() != string.Empty) {
					s.Append("&nbsp;<B>Ref. MD: </B>"); 	    			
					if (IsVal(mainPR["MD_LOOKUP"].ToString())) {
						s.Append(m_pdi.TbCommandMDsName(mainPR["REF_MD"].ToString()));
					}else {
						s.Append(mainPR["REF_MD"].ToString());
					}
					s.Append("<BR>"); 
				}
			}
			
			//ref rn
			if (mainPR["REF_RN"].ToString() != string.Empty && System.Convert.ToDecimal(mainPR["REF_TYPE"]) == 2m) {
				s.Append("&nbsp;<B>Ref. RN: </B> "); 	    			
				s.Append(mainPR["REF_RN"].ToString());
				s.Append("<BR>"); 
			}
			
			//mode to rec
			if (m_dpModes && IsVal(mainPR["UNIT_ID"].ToString())) {
				if (mainPR["RESPONSE_CODE"].ToString() != string.Empty) {
					s.Append("&nbsp;"); 
				}
				s.Append("<B>Mode to Rec: </B> "); 	    			
				s.Append(m_pdi.LRespnseModesName(mainPR["REC_MODE"].ToString())); 
				s.Append("<BR>"); 
			}
			
			//receiving location
			s.Append("<TABLE border=0 WIDTH=\"100%\" STYLE=\"font:8pt\" CLASS=\"p\" CELLSPACING=0>"); 
			s.Append("<TR><TD vALIGN=\"top\">");
			s.Append(m_fontPre + "<B>Receiving: </B> "); 	    			
			// REC_TYPE 2 resolves REC_ID as a hospital and REC_UNIT as a hospital unit id;
			// REC_TYPE 1 resolves REC_ID as an EMS agency and prints RECUNIT verbatim; any other
			// type, including 0, resolves REC_ID through TbPRRefCommonName and prints the stored
			// REC address.
			if (System.Convert.ToDecimal(mainPR["REC_TYPE"]) == 2m) {
				s.Append(m_pdi.HospitalName(mainPR["REC_ID"].ToString()));
				if (mainPR["REC_UNIT"].ToString() != string.Empty) {
					s.Append(" ("); 
					s.Append(m_pdi.TbHospUnitName(mainPR["REC_UNIT"].ToString()));
					s.Append(")"); 
				}
				// The state id line needs PR_PRINT_RECSTATEID to be exactly the string "1" (so
				// "True" or "01" do not enable it) and a non-empty state id; the lookup is called
				// once for the test and again for the output.
				if (m_pdi.Services["PR_PRINT_RECSTATEID"].ToString() == "1" && m_pdi.HospitalStateID(mainPR["REC_ID"].ToString()) != string.Empty) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;State ID: ");
					s.Append(m_pdi.HospitalStateID(mainPR["REC_ID"].ToString()));
				}
			} else if (System.Convert.ToDecimal(mainPR["REC_TYPE"]) == System.Decimal.One) {
				s.Append(m_pdi.EMSName(mainPR["REC_ID"].ToString()));
				if (mainPR["RECUNIT"].ToString() != string.Empty) {
					s.Append(" ("); 
					s.Append(mainPR["RECUNIT"].ToString());
					s.Append(")"); 
				}
				if (m_pdi.Services["PR_PRINT_RECSTATEID"].ToString() == "1" && m_pdi.EMSStateID(mainPR["REC_ID"].ToString()) != string.Empty) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;State ID: ");
					s.Append(m_pdi.EMSStateID(mainPR["REC_ID"].ToString()));
				}
			} else {
				s.Append("<I>"); 	    			
				s.Append(m_pdi.TbPRRefCommonName(mainPR["REC_ID"].ToString()));
				s.Append("</I><BR>"); 	    			
 				
 				// PRAddress may return null; the address lines are then skipped and only the
 				// italic name remains.
 				DataRow recAddr = m_pdi.PRAddress(m_prID, PrintDataInterface.AddressMode.REC);
				if (recAddr != null) {
				if (recAddr["NAME"].ToString() != string.Empty) {
					s.Append(recAddr["NAME"].ToString()); 
				}			
				if (recAddr["ADDR1"].ToString() != string.Empty) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
					s.Append(recAddr["ADDR1"].ToString()); 
				}			
				if (recAddr["ADDR2"].ToString() != string.Empty) { 
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
					s.Append(recAddr["ADDR2"].ToString()); 
				}
				if (recAddr["CITY"].ToString() != string.Empty || recAddr["STATE"].ToString() != string.Empty || recAddr["ZIP"].ToString() != string.Empty) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
					s.Append(recAddr["CITY"].ToString()); 
					s.Append(", "); 
					s.Append(recAddr["STATE"].ToString()); 	    			
					s.Append(recAddr["ZIP"].ToString()); 
				}			
				if (recAddr["PHONE"].ToString() != string.Empty) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;"); 	    			
					s.Append(recAddr["PHONE"].ToString()); 
				}
				}
			}
			
			//receiving md 
			if (System.Convert.ToDecimal(mainPR["REC_TYPE"]) == 2m && m_dpRecMD && mainPR["REC_MD"].ToString() != string.Empty) {
				s.Append("<BR>&nbsp;<B>Rec. MD: </B> "); 	    			
				if (IsVal(mainPR["MD_LOOKUP"].ToString())) {
					s.Append(m_pdi.TbCommandMDsName(mainPR["REC_MD"].ToString()));
				}else {
					s.Append(mainPR["REC_MD"].ToString());
				}
			}

			//receiving rn 
			s.Append("<BR>"); 	    							
			if (mainPR["REC_RN"].ToString() != string.Empty && System.Convert.ToDecimal(mainPR["REC_TYPE"]) == 2m) {
				s.Append("&nbsp;<B>Rec. RN: </B> "); 	    			
				s.Append(mainPR["REC_RN"].ToString());
				s.Append("<BR>"); 
			}

			s.Append("</FONT></TD></TR>");
			s.Append("</TABLE>"); 
			
			//outcome
			s.Append("&nbsp;&nbsp;<B>Outcome: </B> "); 	    			
			// Outcome is taken from the control row, so each child record can carry its own
			// outcome.
			s.Append(m_pdi.TbPROutcomeName(ctlPR["OUTCOME"].ToString())); 
			s.Append("<BR>"); 
			
			//rft
			if (mainPR["RFT_COMMENT"].ToString() != string.Empty) {
				s.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<B>RFT: </B> "); 	    			
				// RFT_COMMENT is free text, so HtmlText escapes it before it is placed into the
				// markup.
				s.Append(HtmlText(mainPR["RFT_COMMENT"].ToString())); 
				s.Append("<BR>"); 
			}

			s.Append("</TD>");
			
			/*
			**	Right Hand Column
			*/					
			s.Append("<td ><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Date: </b>"); 
			// DT_DISP is converted through its string form, so parsing relies on the current
			// culture reading back what ToString wrote; the output shows full month name,
			// two-digit day and four-digit year.
			if (mainPR["DT_DISP"] != System.DBNull.Value) {
				s.Append(System.Convert.ToDateTime(mainPR["DT_DISP"].ToString()).ToString("MMMM dd, yyyy")); 
			}
			s.Append("<BR>"); 	    			
			
			//flight planning
			if (mainPR["IFR"].ToString() != string.Empty) {
				s.Append("<b>Flight Plan: </b>"); 	    			
				// Only "V" and "I" are translated to VFR and IFR; any other non-empty code prints
				// the label with no value.
				if (mainPR["IFR"].ToString() == "V") {
					s.Append("VFR"); 	    			
				} else if (mainPR["IFR"].ToString() == "I") {
					s.Append("IFR"); 	    			
				}
				s.Append("<BR>"); 
			}

			//Team or unit staffing, ALS Crew
			s.Append("<b>Team: </b> "); 	    			
			// A positive TEAM_ID prints the team name, plus a team-only note when TEAM_ONLY is
			// positive; otherwise the unit staffing name from the parent row is shown.
			if (IsVal(ctlPR["TEAM_ID"].ToString())) {
				s.Append(m_pdi.TbPRTeamsName(ctlPR["TEAM_ID"].ToString()));
				if (IsVal(ctlPR["TEAM_ONLY"].ToString())) {
					s.Append("<BR>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<I>Team-only care provided</I>");
				}
			} else {
				s.Append(m_pdi.TbUnitStaffingName(mainPR["UNIT_STAFF"].ToString()));					
			}
			
			// CREW_ALS is a comma list of user ids split without trimming, so "12, 40" yields "
			// 40", which ListFind will not match against a crew id of "40".
			string[] alsCrew = mainPR["CREW_ALS"].ToString().Split(',');

			//Crew 1
			s.Append("<BR><b>Crew 1: </b> "); 
			// The name comes from UsersGetNameLastFirst; when it is empty the Crew line keeps only
			// its label. An asterisk marks an id found in CREW_ALS, otherwise &nbsp; keeps names
			// aligned. For example CREW_ALS "12,40" with CREW1 "40" prints "*" and the name.
			string crew1 = m_pdi.UsersGetNameLastFirst(mainPR["CREW1"].ToString());	    			
			if (crew1 != string.Empty) {
				if (alsCrew.Length != 0) {
					if (ListFind(alsCrew, mainPR["CREW1"].ToString())) {				
						s.Append("*"); 
					}else {
						s.Append("&nbsp;"); 
					}
				}
				s.Append(crew1); 
			}

			//Crew 2
			s.Append("<BR><b>Crew 2: </b> "); 
			// Crew 2 to Crew 4 repeat the same lookup and ALS-marker rule for their own columns.
			string crew2 = m_pdi.UsersGetNameLastFirst(mainPR["CREW2"].ToString());	    			
			if (crew2 != string.Empty) {
				if (alsCrew.Length != 0) {
					if (ListFind(alsCrew, mainPR["CREW2"].ToString())) { 
						s.Append("*"); 
					}else {
						s.Append("&nbsp;"); 
					}
				}
				s.Append(crew2); 
			}
			
			//Crew 3
			s.Append("<BR><b>Crew 3: </b> "); 
			string crew3 = m_pdi.UsersGetNameLastFirst(mainPR["CREW3"].ToString());	    			
			if (crew3 != string.Empty) {
				if (alsCrew.Length != 0) {
					if (ListFind(alsCrew, mainPR["CREW3"].ToString())) { 
						s.Append("*"); 
					}else {
						s.Append("&nbsp;"); 
					}
				}
				s.Append(crew3); 
			}

			//Crew 4
			s.Append("<BR><b>Crew 4: </b>"); 
			string crew4 = m_pdi.UsersGetNameLastFirst(mainPR["CREW4"].ToString());	    			
			if (crew4 != string.Empty) {
				if (alsCrew.Length != 0) {
					if (ListFind(alsCrew, mainPR["CREW4"].ToString())) { 
						s.Append("*"); 
					}else {
						s.Append("&nbsp;"); 
					}
				}
				s.Append(crew4); 
			}
			
			//other crew
			if (mainPR["CREW_OTHER"].ToString() != string.Empty) {
				// Other crew is free text and printed as stored.
				s.Append("<BR><b>Other : </b> "); 	    			
				s.Append(mainPR["CREW_OTHER"].ToString()); 
			}
			
			//footer
			if (alsCrew.Length != 0) {
				// Legend for the asterisk placed before ALS crew names.
				s.Append("<DIV STYLE=\"font:8pt\"><I>* ALS Provider</I></DIV>"); 
			}
			
			//destination basis
			if (m_falseFlag) {
				s.Append("<B>Destination Basis: </B>&nbsp; "); 	    			
				s.Append(ctlPR["DESTBASIS"].ToString()); 
				s.Append("<BR>"); 
				s.Append("<B>Dest. Basis Comment: </B>&nbsp; "); 	    			
				s.Append(HtmlText(ctlPR["DEST_BASIS_COMMENT"].ToString())); 
				s.Append("<BR>"); 
			}
			
			// Closes the right-hand cell, the header table and its wrapping cell; the horizontal
			// rule then sits in its own row of the still-open page table.
			s.Append("</FONT></td></TR>"); 
			s.Append("</TABLE></TD></TR>"); 
			s.Append("<TR><TD><HR NOSHADE></TD></TR>");

    		
    		// The returned fragment ends inside the outer page table; Print2 opens the next row.
    		return s;
    	}

    	/// <summary>
    	/// Emits the patient identity block: name, address, phone, DOB and SSN, age, sex and
    	/// weight, DNR and communication barrier. It ends with the identity table still open for
    	/// Print3 to close.
    	/// </summary>
    	public System.Text.StringBuilder Print2() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			/*
			** Patient Identifying Row (Row 1)
			*/
			s.Append("<TR><TD>"); 
			s.Append("<TABLE border=0 width=100% CLASS=\"p\">"); 
			
			s.Append("<TR><TD colspan=3>"); 			
			s.Append("<TABLE border=0 width=100% CLASS=\"p\">"); 
			
			s.Append("<tr><td valign=\"top\">"); 
			s.Append("<TABLE border=0 CLASS=\"p\" CELLSPACING=0 CELLPADDING=0 STYLE=\"font:8pt;padding: 0 5 0 0\">"); 
			
			// The three patient rows are indexed directly, so PtMain, PtName and PtAddress must
			// each return a row for m_ptID.
			DataRow mainPt = m_pdi.PtMain(m_ptID);
			DataRow namePt = m_pdi.PtName(m_ptID);
			DataRow addressPt = m_pdi.PtAddress(m_ptID);

			//Last Name, First, Middle Name
			s.Append("<TR><TD align=right NOWRAP>"); 
			s.Append(m_fontPre);
			s.Append("<b>Last Name:</FONT></td>"); 			
			s.Append("<td colspan=5 NOWRAP>"); 
			s.Append(m_fontPre);
			// Convert.ToBoolean on the raw ANON value throws for DBNull, so it must be set. Only
			// the last name is replaced by "Unknown"; first and middle names still print.
			if (System.Convert.ToBoolean(mainPt["ANON"])) {
				s.Append("Unknown"); 	   
		  	}else {
				s.Append(namePt["LNAME"].ToString()); 	    			
		  	}
			s.Append("&nbsp;&nbsp;<b>First:</B> "); 	    			
			s.Append(namePt["FNAME"].ToString()); 
			if (namePt["MNAME"].ToString() != string.Empty) { 
				s.Append("&nbsp;&nbsp;<b>Middle:</B> "); 	    			
				s.Append(namePt["MNAME"].ToString()); 
			}
			s.Append("</FONT></td></tr>"); 
			
			//Address Line 1
			if (addressPt["ADDR1"].ToString() != string.Empty) { 
				s.Append("<TR><TD align=right>"); 
				s.Append(m_fontPre);	    			
				s.Append("<b>Address: </td></FONT><td colspan=5>"); 
				s.Append(m_fontPre + addressPt["ADDR1"].ToString());
				s.Append("</FONT></td></tr>"); 
			}
			
			//Address Line 2
			if (addressPt["ADDR2"].ToString() != string.Empty) {  
				s.Append("<TR><TD align=right>"); 
				s.Append("</td><td colspan=5>");
				s.Append(m_fontPre);  
				s.Append(addressPt["ADDR2"].ToString()); 
				s.Append("</FONT></td></tr>"); 
			}

			//City, State Zip
			s.Append("<TR><TD align=right>"); 
			// The City row is always emitted; only its label depends on CITY, while ST and ZIP are
			// each added when present.
			if (addressPt["CITY"].ToString() != string.Empty) {
				s.Append(m_fontPre);	    			
				s.Append("<b>City: </FONT>"); 
			}
			s.Append("</td>");
			s.Append("<td colspan=5 NOWRAP>"); 
			s.Append(m_fontPre);	
			s.Append(addressPt["CITY"].ToString()); 
			if (addressPt["STATE"].ToString() != string.Empty) {
				s.Append("&nbsp;&nbsp;<B>ST: </B>"); 	    			
	    		s.Append(addressPt["STATE"].ToString());
	    		s.Append("&nbsp;");
	    	}
	    	if (addressPt["ZIP"].ToString() != string.Empty) {
				s.Append("<B>ZIP: </B>"); 	    			
				s.Append(addressPt["ZIP"].ToString()); 
			}
			s.Append("</FONT></td></tr>"); 

			//Phone Number
			if (mainPt["PHONE"].ToString() != string.Empty) {
				s.Append("<TR><TD align=right>"); 
				s.Append(m_fontPre);	
				s.Append("<B>Phone: </B></FONT>"); 
				s.Append("<td colspan=5 NOWRAP>"); 
				s.Append(m_fontPre + mainPt["PHONE"].ToString());				
				s.Append("</FONT></td></tr>"); 
			}

			//Date of Birth, SSN
			s.Append("<TR><TD align=right NOWRAP>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><B>DOB: </FONT></td>");
			s.Append("<td colspan=5>"); 
			s.Append(m_fontPre);	    			
			// DOB is printed with ToShortDateString, so its layout follows the current culture.
			if (mainPt["DOB"] != System.DBNull.Value) {
				s.Append(System.Convert.ToDateTime(mainPt["DOB"]).ToShortDateString()); 
			}
			if (mainPt["SSN"].ToString() != string.Empty) { 
				s.Append("&nbsp;&nbsp;&nbsp;<B>SSN: </B>"); 	    			
				s.Append(mainPt["SSN"].ToString());
			}
			s.Append("</FONT></td></tr>"); 
			
			//age, sex, weight
			s.Append("<TR><TD align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Age: </FONT></td><td align=left NOWRAP>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
			// A positive AGE is printed directly followed by AGE_TYPE; for example AGE 34 with
			// AGE_TYPE "Y" prints "34Y". Zero, blank or non-numeric ages print a placeholder text
			// instead.
			if (IsVal(mainPt["AGE"].ToString())) {
				s.Append(mainPt["AGE"].ToString()); 
				s.Append(mainPt["AGE_TYPE"].ToString()); 						
			}else {
				s.Append("Unkown"); 	    			
			}
			s.Append("&nbsp;"); 
			s.Append("</FONT></td>");
			s.Append("<TD align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Sex: </FONT></td><td><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append(mainPt["SEX"].ToString()); 
			s.Append("&nbsp;&nbsp;</FONT></td>");
			s.Append("<TD align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Weight: </FONT></td><td><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			// WEIGHT is printed as stored with a kg suffix; no unit conversion takes place.
			if (mainPt["WEIGHT"].ToString() != string.Empty) {
				s.Append(mainPt["WEIGHT"].ToString()); 
				s.Append(" kg"); 						
			}
			s.Append("&nbsp;&nbsp;</FONT></td></tr>"); 
			
			//dnr
			if (mainPt["DNR"].ToString() != string.Empty) {
				s.Append("<TR><TD align=right>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>DNR Orders: </FONT></td>");
				s.Append("<td colspan=5>"); 
				// The DNR code is resolved to a name through TbDNRName.
				s.Append(m_fontPre + m_pdi.TbDNRName(mainPt["DNR"].ToString()));	    			
				s.Append("</FONT></TD>");
			}
			
			//cbe
			if (mainPt["COMM_BAR"].ToString() != string.Empty) {
				s.Append("<TR><TD align=right colspan=2>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>Communication Barrier: </FONT></td>");
				s.Append("<td colspan=4>"); 
				s.Append(m_fontPre + mainPt["COMMBAR"].ToString());	    			
				s.Append("</FONT></TD>");
			}
    		
    		// Returns with the identity table and its cell still open; Print3 begins by closing
    		// them.
    		return s;
    	}

    	/// <summary>
    	/// Closes the identity table, opens the grey right-hand cell and, when the control row asks
    	/// for it, writes the odometer and mileage box. It ends by opening the cell and table that
    	/// Print4 fills with times.
    	/// </summary>
    	public System.Text.StringBuilder Print3() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);


			s.Append("</table></td>");
			// The grey right-aligned cell holds the odometer box and the time table side by side
			// in one row.
			s.Append("<td bgcolor=\"#E8E8E8\" Align=\"right\" VALIGN=\"TOP\">"); 
			s.Append("<TABLE border=\"0\" cellspacing=\"0\" cellpadding=\"0\" style=\"font:8pt\" CLASS=\"p\">");      
			s.Append("<tr>");  
			// Both mileage settings come from the control row, while the readings come from the
			// parent row. Convert.ToDecimal throws on DBNull, so LPM_ODOM and LPM_LPM must be set.
			decimal lpmOdom = System.Convert.ToDecimal(ctlPR["LPM_ODOM"]);
			decimal lpmLpm = System.Convert.ToDecimal(ctlPR["LPM_LPM"]);
			// A positive LPM_ODOM opens the Odometer box. Value 1 shows At Ref and At Rec; value 2
			// adds Start and End around them. For example 2 yields Start, At Ref, At Rec, End.
			// Zero or negative values skip the whole box, including the mileage rows.
			if (lpmOdom > System.Decimal.Zero) {
				s.Append("<TD ROWSPAN=6 VALIGN=\"TOP\" STYLE=\"padding-left: 10px;\">");      
				s.Append("<TABLE BORDER=\"0\" CELLSPACING=\"0\" CELLPADDING=\"0\" style=\"font:8pt\" CLASS=\"p\">");  
				s.Append("<TR><TD ALIGN=\"CENTER\" COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\"><U><B>Odometer</FONT></TD></TR>");  
				if (lpmOdom == 2m) {
					s.Append("<TR><TD ALIGN=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Start: </FONT></TD>");  
					s.Append("<TD>");  
					s.Append(m_fontPre + mainPR["LPM_START"].ToString());				  	    			
					s.Append("</FONT></TD></TR>");  
				}
				if (lpmOdom != System.Decimal.Zero) {
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>At Ref: </FONT></TD>");  
					s.Append("<TD>");  
					s.Append(m_fontPre + mainPR["LPM_ATREF"].ToString());
		    		s.Append("</FONT></TD></TR>");  
		    	}
		    	if (lpmOdom == 2m) {
		    		s.Append("</TR><TR>"); 
		    	}
				if (lpmOdom != System.Decimal.Zero) {
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>At Rec: </FONT></TD>");  
					s.Append("<TD>");  
					s.Append(m_fontPre + mainPR["LPM_ATREC"].ToString());
					s.Append("</FONT></TD></TR>");  
				}
		  		if (lpmOdom == 2m) {
		  			s.Append("<TR><TD ALIGN=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>End: </FONT></TD>");  
		  			s.Append("<TD>");  
		  			s.Append(m_fontPre + mainPR["LPM_END"].ToString());
		  			s.Append("</FONT></TD></TR>");  	    			
				}	    		
			  	// Inside the box, a positive LPM_LPM adds the loaded-miles row and exactly 2 adds
			  	// the total; both readings come from the parent row.
			  	if (lpmLpm > System.Decimal.Zero) {			    		
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Ld Miles: </FONT></TD>");  
					s.Append("<TD>");  
					s.Append(m_fontPre + mainPR["LPM_PT"].ToString());
		    		s.Append("</FONT></TD></TR>");  
			  	}
			  	if (lpmLpm == 2m) {  
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Tot Miles: </FONT></TD>");  
					s.Append("<TD>");  
					s.Append(m_fontPre + mainPR["LPM_TOT"].ToString());
					s.Append("</FONT></TD></TR>");  
				}
				s.Append("</TABLE>");  
				s.Append("</TD>");  
		 	}	
		 	// Opens the padded cell and the time table that Print4 writes rows into and closes.
		 	s.Append("<TD STYLE=\"padding-left:20\">");   
		 	s.Append("<TABLE BORDER=0 CELLSPACING=0 CELLPADDING=0 STYLE=\"font:8pt\" CLASS=\"p\">");  		   		


    		return s;
    	}


		/// <summary>
		/// Writes the time rows into the table opened by Print3, then unwinds the nested tables of
		/// the header area. Times print as 24-hour HH:mm with no date.
		/// </summary>
		public System.Text.StringBuilder Print4() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			// Setting-controlled rows such as Injury appear only when their setting is not 2 and a
			// time is stored; the rows without a setting always show their label and leave the
			// value cell empty when the time is DBNull.
			if (m_dtInjury != 2m && mainPR["DT_INJURY"] != System.DBNull.Value) {
				s.Append("<TR><td align=right>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>Injury: </FONT></td><td>"); 
				s.Append(m_fontPre); 	    			
				s.Append(System.Convert.ToDateTime(mainPR["DT_INJURY"]).ToString("HH:mm")); 
				s.Append("</FONT></td></TR>"); 
			}					

			// Standby has no setting check: it shows whenever DT_STANDBY is stored.
			if (mainPR["DT_STANDBY"] != System.DBNull.Value) {
				s.Append("<tr><td align=right>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>Standby: </FONT></td><TD WIDTH=\"60\">"); 		
				s.Append(m_fontPre);	    			
				s.Append(System.Convert.ToDateTime(mainPR["DT_STANDBY"]).ToString("HH:mm")); 
				s.Append("</FONT></td></TR>"); 
			}
			
			//dispatch
			s.Append("<tr><td align=right>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>Dispatch: </FONT></td><TD>"); 
			// Dispatch, EnRoute, At Ref, Lv Ref, At Rec and Available always print a label row, so
			// these steps keep a fixed position in the table even when empty.
			if (mainPR["DT_DISP"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_DISP"]).ToString("HH:mm") + m_fontPost);	    			
			}
			s.Append("</td>"); 			

			//enroute
			s.Append("<tr><td align=right>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>EnRoute: </FONT></td><TD>"); 
			if (mainPR["DT_ENROUTE"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_ENROUTE"]).ToString("HH:mm") + m_fontPost);	    			
			}
			s.Append("</td>"); 
			
			//first resp
			if (m_dtFResp != 2m && mainPR["DT_FRESP"] != System.DBNull.Value) {
				s.Append("<TR><td align=right>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>First Resp: </FONT></td><td>"); 
				s.Append(m_fontPre);	    			
				s.Append(System.Convert.ToDateTime(mainPR["DT_FRESP"]).ToString("HH:mm")); 
				s.Append("</FONT></td></TR>"); 
			}
			
			//at ref
			s.Append("<tr><td align=right NOWRAP>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>At Ref: </FONT></td><TD>"); 
			if (mainPR["DT_ARRIVE"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_ARRIVE"]).ToString("HH:mm") + m_fontPost);	    			
			}
			s.Append("</td>"); 			

			//at patient
			if (m_dtAtPt != 2m && mainPR["DT_ATPT"] != System.DBNull.Value) {
				s.Append("<TR><td align=right NOWRAP>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>At Patient: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><td>"); 
				s.Append(m_fontPre);	    			
				s.Append(System.Convert.ToDateTime(mainPR["DT_ATPT"]).ToString("HH:mm")); 
				s.Append("</FONT></td></TR>"); 
			}

			//Lv Pt
			if (m_dtLvPt != 2m && mainPR["DT_LVPT"] != System.DBNull.Value) {
				s.Append("<TR><td align=right NOWRAP>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>Lv Patient: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><td>"); 
				s.Append(m_fontPre);	    			
				s.Append(System.Convert.ToDateTime(mainPR["DT_LVPT"]).ToString("HH:mm")); 
				s.Append("</FONT></td></TR>"); 
			}

			//Lv Ref
			s.Append("<tr><td align=right NOWRAP>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>Lv Ref: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><TD>"); 
			if (mainPR["DT_LVREF"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_LVREF"]).ToString("HH:mm") + m_fontPost);	    			
			}  	  		
			s.Append("</td></tr>"); 
			
			//At Rec
			s.Append("<tr><td align=right NOWRAP>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>At Rec: </FONT></td><TD>"); 
			if (mainPR["DT_ARVREC"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_ARVREC"]).ToString("HH:mm") + m_fontPost);	    			
			}  	  		
			s.Append("</td></tr>"); 
			
			//FXCare
			if (m_dtTxCare != 2m && mainPR["DT_TXCARE"] != System.DBNull.Value) {
				s.Append("<TR><td align=right>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>FxCare: </FONT></td><td>"); 
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_TXCARE"]).ToString("HH:mm") + m_fontPost);	    			
				s.Append("</td></TR>"); 
			}  	  		
			
			//Available
			s.Append("<tr><td align=right>"); 
			s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
			s.Append("<B>Available: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><TD>"); 
			if (mainPR["DT_AVAILABLE"] != System.DBNull.Value) {
				s.Append(m_fontPre + System.Convert.ToDateTime(mainPR["DT_AVAILABLE"]).ToString("HH:mm") + m_fontPost);	    			
			}  	  		
			s.Append("</td></tr>"); 
			
			//max alt
			if (mainPR["MAXALT"] != System.DBNull.Value) {
				s.Append("<TR><td align=right NOWRAP>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				s.Append("<B>Max Alt: </FONT></td><td>"); 
				s.Append(m_fontPre + mainPR["MAXALT"].ToString()); 
				s.Append("</FONT></td></tr>"); 			 		
			}
			// Closes the time table and its cell.
			s.Append("</TABLE></TD>"); 
			
			// The following closes unwind the nested tables opened in Print1 to Print3, leaving
			// the outer page table open for Print5.
			s.Append("</TR>"); 	    		
			s.Append("</table>"); 
			s.Append("</td></tr></table>"); 
			s.Append("</td></tr></table>"); 
			s.Append("</TD></TR>"); 
			
			
    		return s;
    	}

		/// <summary>
		/// Writes the narrative area: an optional scene description, chief complaint with category
		/// beside the history of present illness, and a three-column grid of past medical history,
		/// current medications and allergies.
		/// </summary>
		public System.Text.StringBuilder Print5() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			/*
			**	Scene Desc, CC, HPI, PMH, Meds, and Allergies
			*/
			s.Append("<TR><TD>");
			
			//scene description
			if (mainPR["SCENE_DESCRIPTION"].ToString() != string.Empty) {
				// The scene description block, with its own bordered table, appears only when the
				// text is non-empty; the text is escaped with HtmlText.
				s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>");
				s.Append("<TABLE border=0 rules=\"none\" width=100% cellspacing=\"0\" rules=\"Cols\" CLASS=\"p\">"); 
				s.Append("<TR><TD VALIGN=\"TOP\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Scene Description: <FONT FACE=\"COURIER\" SIZE=\"-4\"></TD>");
				s.Append("<TD width=\"100%\">");  
				s.Append(m_fontPre + HtmlText(mainPR["SCENE_DESCRIPTION"].ToString()));
				s.Append("</FONT></TD></TR>");	    		
				s.Append("</table>"); 
				s.Append("</TD></TR></TABLE>"); 
			}
			
			//chief complaint
			s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>");
			// Chief complaint and HPI come from the control row and are escaped; the category id
			// is resolved to a name for the heading.
			s.Append("<TABLE border=1 width=100% cellspacing=\"0\" rules=\"Cols\" CLASS=\"p\">");
			s.Append("<tr><tD width=\"50%\" bgcolor=\"silver\" ALIGN=\"CENTER\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Chief Complaint</B> (Category: "); 	    			
			s.Append(m_pdi.TbPRCategoryName(ctlPR["CATEGORY"].ToString()));
			s.Append(")<FONT FACE=\"COURIER\" SIZE=\"-4\"></tD>"); 
			s.Append("<td bgcolor=\"silver\" ALIGN=\"CENTER\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>History of Present Illness</FONT></td></tr>"); 
			s.Append("<tr><td valign=top>"); 
			s.Append(m_fontPre + HtmlText(ctlPR["CC"].ToString())); 	    			
			s.Append("&nbsp;</FONT></td><td valign=top>"); 
			s.Append(m_fontPre + HtmlText(ctlPR["HPI"].ToString()));
			s.Append("&nbsp;<FONT FACE=\"COURIER\" SIZE=\"-4\"></tr>");			 
			s.Append("</table>"); 
			s.Append("</TD></TR></TABLE>"); 

			//pmh, meds, al	    		
			s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>");
			s.Append("<TABLE width=\"100%\" border=\"1\" cellspacing=\"0\" rules=\"Cols\" CLASS=\"p\">");
			s.Append("<tr><th width=\"33%\" bgcolor=\"Silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Past Medical History</FONT></th>");
			s.Append("<th width=\"33%\" bgcolor=\"Silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Current Medications</FONT></th>");
			s.Append("<th bgcolor=\"Silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Allergies</FONT></th></tr>");
			s.Append("<tr>");
			
			//pmh
			s.Append("<td VALIGN=\"TOP\">");			
			// The count is queried by record id only while the rows are fetched by patient and
			// record id; a zero count prints "None Listed" without fetching rows.
			if (m_pdi.PtPMHXCount(m_prID) == 0) {
				s.Append(m_fontPre + "None Listed" + m_fontPost);
			} else {
				s.Append("<TABLE BORDER=0 CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">");
				foreach (DataRow pmhx in m_pdi.PtPMHXArray(m_ptID, m_prID)) {
					s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 				
					// CODED zero marks a free-text entry read from PMHX_NAME; any other value is
					// an id resolved by TbPlPMHXName. Convert.ToDecimal throws on DBNull, so CODED
					// must be set on each row.
					if (System.Convert.ToDecimal(pmhx["CODED"]) == System.Decimal.Zero) {
						s.Append(pmhx["PMHX_NAME"].ToString()); 
					} else {
						s.Append(m_pdi.TbPlPMHXName(pmhx["CODED"].ToString())); 
					}
					s.Append("</FONT></TD></TR>");	
				}	
				s.Append("</TABLE>");	    						
			}
			s.Append("</td>");
			
			//meds 
			s.Append("<td VALIGN=\"TOP\">");			
			// Medications use the same count, CODED and free-text rule with MED_NAME and
			// TbPlMedsName.
			if (m_pdi.PtMedsCount(m_prID) == 0) {
				s.Append(m_fontPre + "None Listed" + m_fontPost);
			} else {
				s.Append("<TABLE BORDER=0 CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">");
				foreach (DataRow pmed in m_pdi.PtMedsArray(m_ptID, m_prID)) {
					s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 				
					if (System.Convert.ToDecimal(pmed["CODED"]) == System.Decimal.Zero) {
						s.Append(pmed["MED_NAME"].ToString()); 
					} else {
						s.Append(m_pdi.TbPlMedsName(pmed["CODED"].ToString())); 
					}
					s.Append("</FONT></TD></TR>");	
				}	
				s.Append("</TABLE>");	    						
			}
			s.Append("</td>");
			
			//allergies 
			s.Append("<td VALIGN=\"TOP\">");			
			// Allergies use the same rule with ALLERGY_NAME and TbPlAllergiesName.
			if (m_pdi.PtAllergiesCount(m_prID) == 0) {
				s.Append(m_fontPre + "None Listed" + m_fontPost);
			} else {
				s.Append("<TABLE BORDER=0 CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">");
				foreach (DataRow pall in m_pdi.PtAllergiesArray(m_ptID, m_prID)) {
					s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 				
					if (System.Convert.ToDecimal(pall["CODED"]) == System.Decimal.Zero) {
						s.Append(pall["ALLERGY_NAME"].ToString()); 
					} else {
						s.Append(m_pdi.TbPlAllergiesName(pall["CODED"].ToString())); 
					}
					s.Append("</FONT></TD></TR>");	
				}	
				s.Append("</TABLE>");	    						
			}

			s.Append("</td>");
			
			s.Append("</tr>");  	    		
			s.Append("</table>"); 
			s.Append("</TD></TR></TABLE>"); 

    		return s;
    	}

    	/// <summary>
    	/// Writes the neurological exam: consciousness, orientation, pupil grid, motor and sensory
    	/// grid, comments, optional assessment lists and temperature on the left, and the initial
    	/// Glasgow Coma Scale on the right. The section is entered when the record has NABC rows.
    	/// </summary>
    	public System.Text.StringBuilder Print6() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

    		/*
    		** Neuro/Asses
    		*/
    		if ( (m_pdi.PRNABCCount(m_prID) > 0 || m_dpCBE)) { 
    			// One NABC row supplies all neuro fields; it is indexed directly, so PRNABC must
    			// return a row whenever the section is entered.
    			DataRow nabcPR = m_pdi.PRNABC(m_prID);

				s.Append("<TR><TD>"); 
				s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>"); 
				s.Append("<TABLE width=\"100%\" border=\"0\" cellspacing=\"0\" rules=\"Cols\" CLASS=\"p\">");
	    		s.Append("<tr><th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Neurological Exam</FONT></th>");
	    		s.Append("<th bgcolor=\"silver\" width=\"150\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Glasgow Coma Scale</FONT></th></tr>");	    			    			
	    		// The left cell spans four rows so the GCS table beside it stays at the top.
	    		s.Append("<tr><td ROWSPAN=4>");

    			//consciousness
    			s.Append("<TABLE border=0 CLASS=\"p\" WIDTH=\"100%\" CELLSPACING=0 CELLPADDING=0>"); 
				s.Append("<tr><td colspan=2>"); 
				// Level of consciousness prints only when a code is stored, resolved through
				// TbPRNeuroLocName.
				if (nabcPR["HEAD_CONCIOUSNESS"].ToString() != string.Empty) {
					s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Level of Consciousness: </b>"); 
					s.Append(m_pdi.TbPRNeuroLocName(nabcPR["HEAD_CONCIOUSNESS"].ToString()));
					s.Append("&nbsp;&nbsp;&nbsp;</FONT>"); 
				}
				s.Append("</td>"); 	  	    			
				// Loss of consciousness shows when defaults are forced or a value exists. The code
				// "2" is printed as "Unknown" directly; any other code goes through
				// LYesNoUknownName.
				if (m_dpShowDefaults || nabcPR["HEAD_LOSS_CONS"].ToString() != string.Empty){
					s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Loss of Consciousness: </b>"); 
					if (nabcPR["HEAD_LOSS_CONS"].ToString() == "2") {
						s.Append("Unknown");
					}else {
						s.Append(m_pdi.LYesNoUknownName(nabcPR["HEAD_LOSS_CONS"].ToString()));
					}
					s.Append("</FONT></td>");
				}
				s.Append("</tr>");

    			//orientation
    			s.Append("<tr>");						
				if (nabcPR["HEAD_ORIENTATION"].ToString() != string.Empty) {
					s.Append("<td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Orientation: </FONT></td>");
					s.Append("<td>"); 
					s.Append(m_fontPre + m_pdi.TbPRNeuroOrientationName(nabcPR["HEAD_ORIENTATION"].ToString()));					
					s.Append("</FONT></td>");
				}
				// Chemically paralyzed uses the same show-defaults rule and is resolved through
				// LYesNoName.
				if (m_dpShowDefaults || nabcPR["CHEM_PARALYZED"].ToString() != string.Empty){
					s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Chemically Paralyzed: </b>"); 
					s.Append(m_pdi.LYesNoName(nabcPR["CHEM_PARALYZED"].ToString()));
					s.Append("</FONT></td>");
				}				    		
				s.Append("</tr>");

				s.Append("<tr><td COLSPAN=3 VALIGN=\"TOP\" STYLE=\"padding:0 5 0 5\">");
				s.Append("<TABLE BORDER=0 CELLSPACING=0 CELLPADDING=0 CLASS=\"p\">");	    		
				s.Append("<TR><TD VALIGN=\"TOP\">");	    		
				
				//pupils
				if (m_dpShowDefaults || nabcPR["PUPIL_SIZE_L"].ToString() + nabcPR["PUPIL_SIZE_R"].ToString() + nabcPR["PUPIL_RX_L"].ToString() + nabcPR["PUPIL_RX_R"].ToString() + nabcPR["HEAD_REACTIVE"].ToString()!= string.Empty) {
					// The pupil table opens when defaults are forced or any of the five pupil
					// fields is non-empty; size codes for each eye go through TbPRPupilSizeName.
					s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0><TR><TD>"); 
			    		s.Append("<TABLE BORDER=0 STYLE=\"border:1px solid navy\" CLASS=\"p\" CELLSPACING=0 CELLPADDING=0>"); 	    			    		
		    		s.Append("<TR><TH><FONT FACE=\"COURIER\" SIZE=\"-4\"><U>Pupils</FONT></TH>"); 
			    		s.Append("<TD NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><U>Left</U> &nbsp;</FONT></TD>"); 
			    		s.Append("<TD NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><U>Right</U> &nbsp;</FONT></td></TR>"); 
			    		s.Append("<TR><TD NOWRAP ALIGN=\"RIGHT\" vALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Size: &nbsp;</FONT></TD>"); 
			    		s.Append("<TD NOWRAP vALIGN=\"TOP\">");
			    		s.Append(m_fontPre + m_pdi.TbPRPupilSizeName(nabcPR["PUPIL_SIZE_L"].ToString())); 			    			
			    		s.Append("&nbsp;</FONT></TD>"); 
			    		s.Append("<TD NOWRAP vALIGN=\"TOP\">");
			    		s.Append(m_fontPre + m_pdi.TbPRPupilSizeName(nabcPR["PUPIL_SIZE_R"].ToString())); 			    			
			    		s.Append("</FONT></TD></TR>");
				}
	    		// The reactivity picklist row, resolved through TbPRPupilRxName, depends only on
	    		// the picklist flag.
	    		if (m_dpPupilPicklist) {
	    			s.Append("<TR><TD NOWRAP ALIGN=\"RIGHT\" vALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\">React: &nbsp;</FONT></TD>"); 
		    		s.Append("<TD NOWRAP vALIGN=\"TOP\">");
		    		s.Append(m_fontPre + m_pdi.TbPRPupilRxName(nabcPR["PUPIL_RX_L"].ToString())); 
		    		s.Append("&nbsp;</FONT></TD>"); 
		    		s.Append("<TD NOWRAP vALIGN=\"TOP\">");
		    		s.Append(m_fontPre + m_pdi.TbPRPupilRxName(nabcPR["PUPIL_RX_R"].ToString())); 
		    		s.Append("</FONT></TD></TR>"); 	    			
	    		}
	    		// The free-text reactivity line from HEAD_REACTIVE depends only on the comments
	    		// flag.
	    		if (m_dpPupilComments) {
	    			s.Append("<TR><TD COLSPAN=3 vALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>React: </B> ");
	    			s.Append(nabcPR["HEAD_REACTIVE"].ToString()); 
	    			s.Append("</FONT></TD></TR>"); 
	    		}
	    		s.Append("</TABLE></TD>"); 
				s.Append("</TD></TR></TABLE>"); 
		    	
		    	// Spacer cell between the pupil grid and the motor and sensory grid.
		    	s.Append("<TD>&nbsp;</TD>"); 
		    	
	    		//motor sensory
		    	s.Append("<TD VALIGN=\"TOP\">");
		    	// The motor and sensory grid opens when either picklist flag is set, defaults are
		    	// forced, or any of the eight limb values exists. Inside it, each column's header
		    	// and cells appear only under its own picklist flag.
		    	if (m_dpMotorPicklist || m_dpSensoryPicklist || m_dpShowDefaults || nabcPR["MOTOR_LA"].ToString() + nabcPR["SENSORY_LA"].ToString() + nabcPR["MOTOR_RA"].ToString() + nabcPR["SENSORY_RA"].ToString() + nabcPR["MOTOR_LL"].ToString() + nabcPR["SENSORY_LL"].ToString() + nabcPR["MOTOR_RL"].ToString() + nabcPR["SENSORY_RL"].ToString() != string.Empty) {
		    		s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0><TR><TD>"); 
	    			s.Append("<TABLE BORDER=0 STYLE=\"border:1px solid navy\" CLASS=\"p\" CELLSPACING=0 CELLPADDING=0>"); 	    			    		
			    	s.Append("<TR><TH></TH>"); 
					s.Append("<TH ALIGN=\"LEFT\" vALIGN=\"TOP\" NOWRAP>"); 
					if (m_dpMotorPicklist) {
			    		s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><U>Motor</U> &nbsp;</FONT>"); 
			    	}
			    	s.Append("</TH>"); 
			    	s.Append("<TH ALIGN=\"LEFT\" vALIGN=\"TOP\" NOWRAP>"); 
				    if (m_dpSensoryPicklist) {
			    		s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><U>Sensory</U> &nbsp;</FONT>"); 
				    }
					s.Append("</tH></TR>"); 
    
		    		// One row per limb in the order LA, RA, LL, RL; motor codes go through
		    		// TbPRNeuroMotorName and sensory codes through TbPRNeuroSensoryName.
		    		s.Append("<TR><TD ALIGN=\"RIGHT\" vALIGN=\"TOP\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">LA: &nbsp;</FONT></TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
		    		if (m_dpMotorPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroMotorName(nabcPR["MOTOR_LA"].ToString())); 	    			
			    		s.Append("&nbsp;</FONT>"); 
			    	}
					s.Append("</TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
			    	if (m_dpSensoryPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroSensoryName(nabcPR["SENSORY_LA"].ToString()) + m_fontPost);	    			
			    	}
					s.Append("</TD></TR>");		    		

		    		s.Append("<TR><TD ALIGN=\"RIGHT\" vALIGN=\"TOP\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">RA: &nbsp;</FONT></TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
		    		if (m_dpMotorPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroMotorName(nabcPR["MOTOR_RA"].ToString())); 	    			
			    		s.Append("&nbsp;</FONT>"); 
			    	}
					s.Append("</TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
			    	if (m_dpSensoryPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroSensoryName(nabcPR["SENSORY_RA"].ToString()) + m_fontPost);	    			
			    	}
					s.Append("</TD></TR>");		    		

		    		s.Append("<TR><TD ALIGN=\"RIGHT\" vALIGN=\"TOP\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">LL: &nbsp;</FONT></TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
		    		if (m_dpMotorPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroMotorName(nabcPR["MOTOR_LL"].ToString())); 	    			
			    		s.Append("&nbsp;</FONT>"); 
			    	}
					s.Append("</TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
			    	if (m_dpSensoryPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroSensoryName(nabcPR["SENSORY_LL"].ToString()) + m_fontPost);	    			
			    	}
					s.Append("</TD></TR>");		    		

		    		s.Append("<TR><TD ALIGN=\"RIGHT\" vALIGN=\"TOP\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">RL: &nbsp;</FONT></TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
		    		if (m_dpMotorPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroMotorName(nabcPR["MOTOR_RL"].ToString())); 	    			
			    		s.Append("&nbsp;</FONT>"); 
			    	}
					s.Append("</TD>"); 
		    		s.Append("<TD vALIGN=\"TOP\" NOWRAP>"); 
			    	if (m_dpSensoryPicklist) {
			    		s.Append(m_fontPre + m_pdi.TbPRNeuroSensoryName(nabcPR["SENSORY_RL"].ToString()) + m_fontPost);	    			
			    	}
					s.Append("</TD></TR>");			    		
					
					s.Append("</TABLE>");					
					s.Append("</TD></TR></TABLE>");
				}
				s.Append("</TD></TR>");
					    		
	    		// Head findings are printed as a full-width comment under the grids when present.
	    		if (nabcPR["HEAD_FINDINGS"].ToString() != string.Empty) {
					s.Append("<TR><TD VALIGN=\"TOP\" COLSPAN=3><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>Comments </U></B><BR>");
					s.Append(nabcPR["HEAD_FINDINGS"].ToString()); 
					s.Append("</FONT></TD></TR>");
				}
				
				//neuro deficit
				if (m_dpNeuroAssess) {
					// PRAssessSelectList returns ready-made text for the given key and is appended
					// as it comes; it takes no record id here.
					s.Append("<TR><TD VALIGN=\"TOP\" COLSPAN=3><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>Neurologic Deficit</U> </B>");
					s.Append(m_pdi.PRAssessSelectList("neuro"));
					s.Append("</FONT></TD></TR>");
				}
				
				//neuro exam
				if (m_dpMentalAssess) {
					s.Append("<TR><TD VALIGN=\"TOP\" COLSPAN=3><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>Neuro Exam</U> </B>");
					s.Append(m_pdi.PRAssessSelectList("mental"));
					s.Append("</FONT></TD></TR>");
				}
					    		
	    		// Closes the left-hand neuro table; the rows after it go into the enclosing table.
	    		s.Append("</TABLE>"); 
				s.Append("<BR>"); 	    			
				
				s.Append("</TD></TR>"); 

				//comment row
				if (nabcPR["MOTOR_COMMENTS"].ToString() != string.Empty) {
					// Motor comments get their own full-width row and are escaped with HtmlText.
					s.Append("<tr><td COLSPAN=3>");
					s.Append("<TABLE CLASS=\"p\" BORDER=0 CELLSPACING=0 CELLPADDING=0>"); 
					s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Motor Comments: &nbsp;<FONT FACE=\"COURIER\" SIZE=\"-4\"></TD>"); 
					s.Append("<TD>");  
					s.Append(m_fontPre + HtmlText(nabcPR["MOTOR_COMMENTS"].ToString()));				  	    			
					s.Append("</FONT></td>"); 
					s.Append("</TR>");
					s.Append("</TABLE>");
					s.Append("</TD></TR>"); 
				}
				
				// Sensory comments from HEAD_SENSORY get a matching full-width row.
				if (nabcPR["HEAD_SENSORY"].ToString() != string.Empty) {
					s.Append("<tr><td COLSPAN=3>");
						s.Append("<TABLE CLASS=\"p\" BORDER=0 CELLSPACING=0 CELLPADDING=0>"); 
					s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Sensory Comments: &nbsp;</FONT></TD>"); 
					s.Append("<TD>");  
					s.Append(m_fontPre + nabcPR["HEAD_SENSORY"].ToString());				  	    			
					s.Append("</FONT></td>"); 
					s.Append("</TR>");
					s.Append("</TABLE>");
					s.Append("</TD></TR>"); 
				}
				
				// Temperature needs the data-point flag and a stored value and is printed with a
				// Fahrenheit sign.
				if (m_dpTemp && nabcPR["CV_TEMP"].ToString() != string.Empty ) {
					s.Append("<TR><TD COLSPAN=3><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Temp: </B> "); 
		    		s.Append(nabcPR["CV_TEMP"].ToString());
		    		s.Append("°F</FONT></TD></TR>"); 
		    	}
		    	s.Append("</TABLE>");
		    	
		    	s.Append("</TD><TD VALIGN=\"TOP\">"); 
		    	
		    	//gcs
		    	s.Append("<TABLE border=0 CLASS=\"p\">"); 
				// GCS table with a single initial row: eye, motor and verbal scores, then the
				// total.
				s.Append("<tr><td></td><td width=\"17\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>E</FONT></td>"); 
				s.Append("<td width=\"17\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>M</FONT></td>"); 
				s.Append("<td width=\"17\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>V</FONT></td><TD></TD>"); 
				s.Append("<td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Tot</FONT></td></tr>"); 

				s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Int: </FONT></td>"); 
				s.Append("<td>"); 
				// All four values are printed as stored; the total GCS1 is read from the row, not
				// added up here.
				s.Append(m_fontPre + nabcPR["GCS_EYE_1"].ToString());
				s.Append("</FONT></td>");  	  	    			
				s.Append("<td>"); 
				s.Append(m_fontPre + nabcPR["GCS_MOTOR_1"].ToString()); 
				s.Append("</FONT></td>"); 
				s.Append("<td>"); 
				s.Append(m_fontPre + nabcPR["GCS_VERBAL_1"].ToString()); 
				s.Append("</FONT></td>"); 
				s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">= </FONT></TD><TD>"); 
				s.Append(m_fontPre + nabcPR["GCS1"].ToString()); 
				s.Append("</FONT></td></tr>"); 

				s.Append("</TABLE>"); 
				s.Append("</TD></TR>"); 
				
				//revised trauma score
				if (m_falseFlag) {
					s.Append("<TR><th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Revised Trauma Score</FONT></th></TR>"); 
					s.Append("<TR><TD ALIGN=\"CENTER\">"); 
					s.Append("#NumberFormat(pr_nabc.rts, \"9.00\")#"); 
					s.Append("</TD></TR>"); 
					s.Append("<TR><TD>&nbsp;</TD></TR>"); 
				}
				// Closes the section table, its bordered wrapper and the page row that holds them.
				s.Append("</TABLE>"); 
        		s.Append("</TD></TR></TABLE>"); 
        		s.Append("</TD></TR>"); 
    		}
    		
    		return s;
    	}

		/// <summary>
		/// Writes the airway and respiratory section side by side, then opens a new row and
		/// bordered table whose header row Print8 completes with the cardiac arrest and MVI
		/// headers.
		/// </summary>
		public System.Text.StringBuilder Print7() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);
    		
    		/*
    		** Airway and Respiratory
    		*/
    		s.Append("<br>");
			s.Append("<TR><TD>"); 
			s.Append("<TABLE width=\"100%\" border=\"1\" cellspacing=\"0\" CELLPADDING=0 CLASS=\"p\">");
    		
			s.Append("<tr>"); 
			// The section condition is tested three times, once for the headers, once for an extra
			// row opener and once for the body, and the record counts are queried again each time.
			if (m_pdi.PRNABCCount(m_prID) != 0 || m_pdi.PRVentCount(m_prID, true) != 0 || m_dpCBE) {	   
				s.Append("<th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Airway</FONT></th>"); 
				s.Append("<th bgcolor=\"silver\" width=\"50%\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Respiratory</FONT></th>"); 
			}
			s.Append("</tr>");
			if (m_pdi.PRNABCCount(m_prID) != 0 || m_pdi.PRVentCount(m_prID, true) != 0 || m_dpCBE) {	   
				s.Append("<tr>"); 
			}
			s.Append("<tr>"); 
			
			if (m_pdi.PRNABCCount(m_prID) != 0 || m_pdi.PRVentCount(m_prID, true) != 0|| m_dpCBE) {	    			
				// One NABC row supplies both the airway and respiratory fields.
				DataRow nabcPR = m_pdi.PRNABC(m_prID);
				
				s.Append("<td valign=\"top\">");
				s.Append("<TABLE border=0 width=\"100%\" CELLSPACING=0 CELLPADDING=1 CLASS=\"p\">");

				// Airway status and securing method are coded values resolved to names when
				// present.
				if (nabcPR["AIR_STATUS"].ToString() != string.Empty) {	    		
		    		s.Append("<tr><td align=right width=100><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Status: </FONT></td>");
					s.Append("<td>"); 
					s.Append(m_fontPre + m_pdi.TbPRAirwayStatusName(nabcPR["AIR_STATUS"].ToString()));					
					s.Append("</FONT></td></tr>");
		    	}
		    	
				if (nabcPR["AIR_TYPE"].ToString() != string.Empty) {	    		
		    		s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Secured via: </FONT></td>");
		    		s.Append("<TD>"); 
		    		s.Append(m_fontPre + m_pdi.TbPRAirwaySecuredName(nabcPR["AIR_TYPE"].ToString()));
		    		s.Append("</FONT></td></tr>");
		    	}
		    	
				// Tube size prints in millimetres, with depth at the lips in centimetres added
				// when AIR_ETT_LIPS is stored.
				if (nabcPR["AIR_ETT_SIZE"].ToString() != string.Empty) {	    		
		    		s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">Tube<FONT FACE=\"COURIER\" SIZE=\"-4\"></td>");
					s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-4\"> Size: ");
		    		s.Append(nabcPR["AIR_ETT_SIZE"].ToString()); 
		    		s.Append(" mm"); 
		    		if (nabcPR["AIR_ETT_LIPS"].ToString() != string.Empty) {	    		
			    		s.Append(", ");
			    		s.Append(nabcPR["AIR_ETT_LIPS"].ToString());
			    		s.Append(" cm depth"); 
			    	}
		    		s.Append("</FONT></td></tr>");
		    	}
		    	
				// With at least one vent row, PRVent is called with the same flag and -1 as its
				// third argument; the row supplies the mode code, resolved to a name, and the raw
				// rate, FiO2, TV, PEEP, PIP and MV values.
				if (m_pdi.PRVentCount(m_prID, true) > 0) {	    		
		    		DataRow airPR = m_pdi.PRVent(m_prID, true, System.Decimal.Negate(System.Decimal.One));
		    		
		    		s.Append("<tr><td align=right valign=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Ventilator: </FONT></td>");
					s.Append("<td nowrap><FONT FACE=\"COURIER\" SIZE=\"-4\">Mode: "); 
					s.Append(m_pdi.TbPRRespVentModeName(airPR["VENT_MODE"].ToString())); 
					s.Append("&nbsp;&nbsp; Rate: "); 
					s.Append(airPR["RATE"].ToString()); 
					s.Append("<BR>");
					s.Append("FiO2: "); 	    			
					s.Append(airPR["FIO2"].ToString()); 
					s.Append("&nbsp;&nbsp; TV: "); 
					s.Append(airPR["TV"].ToString()); 
					s.Append("&nbsp;&nbsp; Peep: "); 
					s.Append(airPR["PEEP"].ToString());
					s.Append("<BR>");
					s.Append("PIP: "); 
					s.Append(airPR["PIP"].ToString()); 
					s.Append("&nbsp;&nbsp; MV: "); 
					s.Append(airPR["MV"].ToString()); 		    						
					s.Append("</FONT></td></tr>");
		    	}
		    	
				// Airway comments are escaped with HtmlText.
				if (nabcPR["AIR_COMMENTS"].ToString() != string.Empty) {	    		
		    		s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Comments: </FONT></td>");
					s.Append("<td>"); 
					s.Append(m_fontPre + HtmlText(nabcPR["AIR_COMMENTS"].ToString()));
					s.Append("</FONT></td></tr>");
		    	}
		    	
				s.Append("</TABLE></td>");
    		
	    		s.Append("<td valign=top>");
	    		s.Append("<TABLE border=0 width=\"100%\" CELLSPACING=0 CELLPADDING=1 CLASS=\"p\">");

				// Respiratory effort is a coded value resolved through TbPRRespEffortName.
				if (nabcPR["CV_RESP_EFFORT"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Effort: </FONT></td><td colspan=2>");
					s.Append(m_fontPre + m_pdi.TbPRRespEffortName(nabcPR["CV_RESP_EFFORT"].ToString()));	    			
					s.Append("</FONT></td></tr>");
				}
				// Breath sounds need the picklist flag and at least one side recorded; each side
				// prints with its L or R prefix only when it has a value.
				if (m_dpBreathPicklist && nabcPR["CV_BREATH_SOUNDS_L"].ToString() + nabcPR["CV_BREATH_SOUNDS_R"].ToString() != string.Empty) {	    
					s.Append("<tr><td align=right VALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Sounds: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td>");
					s.Append("<td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">");
					if (nabcPR["CV_BREATH_SOUNDS_L"].ToString() != string.Empty) {
						s.Append("<B>L: </B> ");
						s.Append(m_pdi.TbPRBreathSoundsName(nabcPR["CV_BREATH_SOUNDS_L"].ToString()));
						s.Append("&nbsp;"); 
					}
					if (nabcPR["CV_BREATH_SOUNDS_R"].ToString() != string.Empty) {
						s.Append("<B>R: </B> ");
						s.Append(m_pdi.TbPRBreathSoundsName(nabcPR["CV_BREATH_SOUNDS_R"].ToString()));
					}
					s.Append("</FONT></td></tr>");
				}
				// Breath comments need the comments flag and are escaped.
				if (m_dpBreathComments && nabcPR["CV_BREATH_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Sounds: </FONT></td><td colspan=2>");
					s.Append(m_fontPre + HtmlText(nabcPR["CV_BREATH_COMMENTS"].ToString()));	    			
					s.Append("</FONT></td></tr>");
				}
				// The oxygen row appears with a flow rate, a delivery method or both. CV_VIA is
				// tested against DBNull, not the empty string, and its code is resolved through
				// TbPRO2DeliveryName.
				if (nabcPR["CV_O2"].ToString() != string.Empty || nabcPR["CV_VIA"] != System.DBNull.Value) {	    		
					s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Oxygen: </FONT></td>");
					s.Append("<td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">");
					if (nabcPR["CV_O2"].ToString() != string.Empty) {
						s.Append(nabcPR["CV_O2"].ToString());
						s.Append(" lpm"); 
					}
					if (nabcPR["CV_VIA"] != System.DBNull.Value) { 
						s.Append(" via "); 	    			
						s.Append(m_pdi.TbPRO2DeliveryName(nabcPR["CV_VIA"].ToString()));
					}
					s.Append("</FONT></td></tr>");
				}
			    if (nabcPR["RESP_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Comments: </FONT></td>");
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(nabcPR["RESP_COMMENTS"].ToString()));
					s.Append("</FONT></td></tr>");
		    	}
		    	
				s.Append("</TABLE>");
				s.Append("</td>");				    		
			}
			
			// Closes the airway and respiratory row.
			s.Append("</tr>");
			
			// Opens a full-width row, a spanning cell and a bordered inner table with an open
			// header row, which Print8 fills and closes.
			s.Append("<tr>"); 
					
			s.Append("<td colspan=2>"); 
			s.Append("<TABLE border=1 width=100% CELLSPACING=0 CLASS=\"p\">");
			s.Append("<tr>"); 

    		return s;
    	}

		/// <summary>
		/// Completes the header row opened by Print7 with Cardiac Arrest and MVI headers as the
		/// record has data for each, then opens the body row and writes the cardiac arrest cell.
		/// Print9 adds the MVI cell to the same row.
		/// </summary>
		public System.Text.StringBuilder Print8() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

    		/*
			**  Cardiac Arrest and Mvi headers
			*/
    		if (m_pdi.PRCardiacArrestCount(m_prID) != 0) {
	  			// The Cardiac Arrest header spans three columns so its body cell below can use the
	  			// same width.
	  			s.Append("<th colspan=3 bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Cardiac Arrest</FONT></th>"); 
	  		}
    		if (m_pdi.PRMviCount(m_prID) != 0) {
	  			s.Append("<th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">MVI</FONT></th>"); 
	  		}
			s.Append("</tr>");
			s.Append("<tr>"); 
    		
    		/*
    		** Cardiac Arrest
    		*/
    		if (m_pdi.PRCardiacArrestCount(m_prID) != 0) {
				// One cardiac arrest row supplies all the times and coded fields below.
				DataRow carPR = m_pdi.PRCardiacArrest(m_prID);
				
				s.Append("<td colspan=3><FONT FACE=\"COURIER\" SIZE=\"-4\">");

				// Each time prints as 24-hour HH:mm and only when stored.
				if (carPR["DT_WITNESSED"] != System.DBNull.Value) {
					s.Append("<b>Witnessed: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_WITNESSED"]).ToString("HH:mm"));
					s.Append("<BR>");
				}

				if (carPR["DT_CPR"] != System.DBNull.Value) {
					s.Append("<b>CPR Started: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_CPR"]).ToString("HH:mm"));
					s.Append("<BR>");
				}

				// CPR provider, defibrillator type and defibrillation provider are coded values
				// resolved to names.
				if (carPR["WHO_CPR"].ToString() != string.Empty) {
					s.Append("<b>CPR By: </b>&nbsp;");
					s.Append(m_pdi.LCAWhoCPRName(carPR["WHO_CPR"].ToString()));
					s.Append("<BR>");
				}

				if (carPR["DT_DEFIB"] != System.DBNull.Value) {
					s.Append("<b>First Defib: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_DEFIB"]).ToString("HH:mm"));
					s.Append("<BR>");
				}

				if (carPR["DEFIB_TYPE"].ToString() != string.Empty) {
					s.Append("<b>Defib Type: </b>&nbsp;");
					s.Append(m_pdi.LCADefibTypeName(carPR["DEFIB_TYPE"].ToString()));
					s.Append("<BR>");
				}

				if (carPR["WHO_DEFIB"].ToString() != string.Empty) {
					s.Append("<b>Defib By: </b>&nbsp;");
					s.Append(m_pdi.LCADefibByName(carPR["WHO_DEFIB"].ToString()));
					s.Append("<BR>");
				}

				if (carPR["DT_ALS"] != System.DBNull.Value) {
					s.Append("<b>ALS Initiated: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_ALS"]).ToString("HH:mm"));
					s.Append("<BR>");
				}

				if (carPR["DT_DISC"] != System.DBNull.Value) {
					s.Append("CPR Discontinued: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_DISC"]).ToString("HH:mm"));
					s.Append("<BR>");
				}

				if (carPR["DT_CIRC"] != System.DBNull.Value) {
					s.Append("Circulation Returned: </b>&nbsp;");
					s.Append(System.Convert.ToDateTime(carPR["DT_CIRC"]).ToString("HH:mm"));
					s.Append("<BR>");
				}
			}

    		// The returned fragment ends inside the body row so Print9 can add the MVI cell beside
    		// the cardiac arrest cell.
    		return s;
    	}
    	
		/// <summary>
		/// Writes the MVI cell beside the cardiac arrest cell, then closes the row, inner table and
		/// cell opened by Print7 and Print8.
		/// </summary>
		public System.Text.StringBuilder Print9() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);
    		
			if (m_pdi.PRMviCount(m_prID) != 0) {
	  			// One MVI row supplies position and number involved; the risk factor and safety
	  			// lists come from separate interface calls that take no record id here.
	  			DataRow mviPR = m_pdi.PRMvi(m_prID);
	  			
	  			s.Append("<td valign=top>");
				s.Append("<TABLE border=0 width=\"100%\" CELLSPACING=0 CELLPADDING=1 CLASS=\"p\">");
				
				// Patient position is a coded value resolved to a name; the number involved is
				// printed as stored.
				if (mviPR["POSITION"].ToString() != string.Empty) {					
					s.Append("<tr><td align=right valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Position: </b></FONT></td>");
					s.Append("<td>"); 
					s.Append(m_fontPre + m_pdi.LMVIPtPositionName(mviPR["POSITION"].ToString()));					
					s.Append("</FONT></td>");
					s.Append("</tr>");
				}					

				if (mviPR["INVOLVED"].ToString() != string.Empty) {					
					s.Append("<tr><td align=right valign=\"top\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Number Involved: </b></FONT></td>");
					s.Append("<td>"); 
					s.Append(m_fontPre + mviPR["INVOLVED"].ToString());					
					s.Append("</FONT></td>");
					s.Append("</tr>");
				}					
				
				// Risk factors and safety equipment are each shown only when the flag is set and
				// their list text is non-empty.
				if (m_dpInury) {
					string impactList = m_pdi.PRMviImpactList();
					if (impactList.Length != 0) {
						s.Append("<tr><td align=right valign=\"top\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Risk Factors: </b></FONT></td>");
						s.Append("<td>"); 
						s.Append(m_fontPre);
						s.Append(impactList);					
						s.Append("</FONT></td>");
						s.Append("</tr>");
					}
				}
				if (m_dpInury) {
					string safetyList = m_pdi.PRMviSafetyList();
					if (safetyList.Length != 0) {
		  				s.Append("<tr><td align=right valign=\"top\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Safety Equip: </b></FONT></td>");
						s.Append("<td>"); 	    			
						s.Append(m_fontPre);
						s.Append(safetyList);					
						s.Append("</FONT></td>");
						s.Append("</tr>");
					}
				}
				
				s.Append("</TABLE>"); 
				s.Append("</td>");			
			}
			
    		// Closes the row, table and cell opened at the end of Print7.
    		s.Append("</tr></table>"); 
    		s.Append("</td>"); 
			s.Append("</tr>");
    		
    		return s;
    	}
    	
    	/// <summary>
    	/// Writes the cardiovascular section into the table opened by Print7: JVD and capillary
    	/// refill, edema, arterial and PA lines, pacemaker settings, a pulse grid beside them, and
    	/// comments.
    	/// </summary>
    	public System.Text.StringBuilder Print10() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

    		/*
    		** CV
    		*/
			if (m_pdi.PRNABCCount(m_prID) != 0 || m_pdi.PRPMCount(m_prID) != 0 || m_dpCBE) {
				// The cardiovascular and pulse fields are read from the NABC row even when the
				// section is entered only because a pacemaker row exists.
				DataRow cvPR = m_pdi.PRNABC(m_prID);

    			s.Append("<tr><td colspan=3>"); 
    			s.Append("<TABLE border=0 width=\"100%\" CELLSPACING=0 CLASS=\"p\">");
				s.Append("<tr><th colspan=3 bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Cardiovascular</FONT></th></tr>");
				
				s.Append("<tr><td valign=\"top\" width=\"100\">");
				
				s.Append("<TABLE border=0 width=\"100%\" CLASS=\"p\">");		

				// The first row always shows the capillary refill cells; only its label depends on
				// the value, and TbPRCvCapRefillName is called even when CV_CAP_REFILL is empty.
				s.Append("<TR VALIGN=\"TOP\">");
				if (cvPR["CV_JVD"].ToString() != string.Empty) {			
					s.Append("<td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>JVD: </FONT></td>");
					s.Append("<td NOWRAP>"); 
					s.Append(m_fontPre + m_pdi.TbPRCvJVDName(cvPR["CV_JVD"].ToString()));					
					s.Append("&nbsp;&nbsp;</FONT></td>");
				}
					s.Append("<td align=right NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">");
					if (cvPR["CV_CAP_REFILL"].ToString() != string.Empty) {
						s.Append("<b>Cap. Refill: "); 
					}
					s.Append("</FONT></td>");
					s.Append("<td NOWRAP>"); 
					s.Append(m_fontPre + m_pdi.TbPRCvCapRefillName(cvPR["CV_CAP_REFILL"].ToString()));					
					s.Append("&nbsp;&nbsp;</FONT></td>");
				s.Append("</tr>");

				//edema
				if (m_dpEdema && cvPR["CV_EDEMA"].ToString() != string.Empty) {	    		
					// Edema needs the data-point flag and a stored code.
					s.Append("<TR><TD ALIGN=\"RIGHT\">");
					if (cvPR["CV_EDEMA"].ToString() != string.Empty) { 
						s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Edema: </FONT>"); 
					}					
					s.Append("</TD>"); 
					s.Append("<TD COLSPAN=3>"); 	    			
					s.Append(m_fontPre + m_pdi.TbPRCvEdemaName(cvPR["CV_EDEMA"].ToString())); 
					s.Append("</FONT></TD></TR>");
				}

				//art lines
				if (cvPR["CV_ART"].ToString() != string.Empty) {
					// CV_ART holds a comma list of art-line ids, printed as the matching names
					// from the TbPRArtLine table.
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Art Line: </FONT></TD>"); 
					s.Append("<TD COLSPAN=3>"); 	    						
					
					DataTable artLine = m_pdi.TbPRArtLine;
					
					string[] activeItemsArt = cvPR["CV_ART"].ToString().Split(',');
					
					// ValueList walks the table in its own row order; for example CV_ART "5,2"
					// prints the name for id 2 before the name for id 5 if the table lists id 2
					// first.
					s.Append(m_fontPre + ValueList(artLine, activeItemsArt));	    			
					s.Append("</FONT></TD></TR><TR><TD></TD>"); 					
				}
				
				//pa line
				if (cvPR["CV_SWAN"].ToString() != string.Empty) {
					s.Append("<TR><TD ALIGN=\"RIGHT\" NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>PA Line: </FONT></TD>"); 
					s.Append("<TD COLSPAN=3>"); 	    			
					// PA line is a single coded value resolved through TbPRSwanLineName.
					s.Append(m_fontPre + m_pdi.TbPRSwanLineName(cvPR["CV_SWAN"].ToString()));	    			
					s.Append("</FONT></TD></TR>"); 	
				}

				//pacemaker
				if (m_pdi.PRPMCount(m_prID) != 0) {
					// The pacemaker row supplies a coded type, resolved to a name, and the raw
					// rate, mA and mode.
					DataRow dataPR = m_pdi.PRPM(m_prID);

		  			s.Append("<tr><td COLSPAN=4 NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Pacemaker: </B> "); 
					s.Append(m_pdi.TbPRCvPacemakerName(dataPR["TYPE"].ToString())); 
					s.Append("&nbsp;&nbsp; Rate: "); 
					s.Append(dataPR["RATE"].ToString()); 
					s.Append("<BR>");
					s.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; mA:"); 
					s.Append(dataPR["MA"].ToString()); 
					s.Append("&nbsp;&nbsp; Mode: "); 
					s.Append(dataPR["PM_MODE"].ToString());
					s.Append("</FONT></td></tr>");	    						
				}
				s.Append("</TABLE>");		
				s.Append("</td>");				    		
				
				//pulses
				string[] pulsesArray = new string[]{cvPR["PULSE_CAROTID"].ToString(), 
		    		cvPR["PULSE_CAROTID_R"].ToString(),
					cvPR["PULSE_RAD_L"].ToString(),
					cvPR["PULSE_RAD_R"].ToString(), 
					cvPR["PULSE_FEM_L"].ToString(), 
					cvPR["PULSE_FEM_R"].ToString()};
				
				// The pulse grid appears when any of the six carotid, radial or femoral values is
				// non-empty; dorsalis values are not part of this test.
				if (string.Concat(pulsesArray) != string.Empty) {					    		
					s.Append("<td Align=right ROWSPAN=2 VALIGN=\"TOP\">");
					s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0><TR><TD>"); 
					s.Append("<TABLE BORDER=\"0\" CELLSPACING=\"0\" STYLE=\"border:1px solid navy\" CLASS=\"p\">");	    			    		
					s.Append("<tr><tH COLSPAN=3><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Pulses</B></FONT></TH></TR>");
		    		s.Append("<tr><TD></TD>"); 
		    		s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>Left</FONT></TD>"); 
		    		s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>Right</FONT></TD></tr>"); 
					
			    		s.Append("<TR><td align=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Carotid: </FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			// Each pulse code is resolved through TbPRCvPulsesName, left side before
		    			// right.
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_CAROTID"].ToString())); 
						s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_CAROTID_R"].ToString())); 
			    		s.Append("&nbsp;&nbsp;</FONT></TD></tr>"); 
			    		
			    		s.Append("<tr><td align=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Radial: </FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_RAD_L"].ToString())); 
						s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_RAD_R"].ToString())); 
			    		s.Append("&nbsp;&nbsp;</FONT></TD>"); 
					s.Append("</tr><tr>");
						s.Append("<td align=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Femoral: </FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_FEM_L"].ToString())); 
						s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_FEM_R"].ToString())); 
			    		s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			// The Dorsalis row is added only with its data-point flag, even when its
		    			// values are empty.
		    			if (m_dpPulseDors) {
		    				s.Append("</tr><tr>");
						s.Append("<td align=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Dorsalis: </FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_DORS_L"].ToString())); 
						s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			s.Append("<TD NOWRAP>");
		    			s.Append(m_fontPre + m_pdi.TbPRCvPulsesName(cvPR["PULSE_DORS_R"].ToString())); 
			    		s.Append("&nbsp;&nbsp;</FONT></TD>"); 
		    			}
		    		s.Append("</tr>");
					s.Append("</TABLE>"); 
					s.Append("</TD></TR></TABLE>"); 
					s.Append("</td>");
				}
				
				// Closes the row holding the cardiovascular details and the pulse grid.
				s.Append("</tr>");
				
				//comments
				if (cvPR["CV_COMMENTS"].ToString() != string.Empty) {	    		
					// Cardiovascular comments are escaped and shown in their own row.
					s.Append("<tr><td valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Comments: </b>"); 	    			
		    		s.Append(HtmlText(cvPR["CV_COMMENTS"].ToString())); 		    		
					s.Append("</FONT></td></tr>");			    			
				}
				
				// Closes the cardiovascular table and the cell and row that hold it.
				s.Append("</TABLE></td></tr>");
	  		}
	  		
    		return s;
    	}

    	/// <summary>
    	/// Ends the block begun in Print7 by closing its table, cell and row, then adds a line
    	/// break before the physical findings.
    	/// </summary>
    	public System.Text.StringBuilder Print11() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			/*
			**  Iabp
			*/
    		if (m_falseFlag) {
				s.Append("<TR><TD COLSPAN=2>");
				s.Append("<TABLE border=0 WIDTH=\"100%\" CELLSPACING=0 CLASS=\"p\">");  

				s.Append("<TR bgcolor=\"silver\"><TH COLSPAN=7><FONT FACE=\"COURIER\" SIZE=\"-4\">Intra-Aortic Balloon Pump</FONT></TH></TR>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Checklist</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>PRE&nbsp;&nbsp;</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>POST&nbsp;&nbsp;</FONT></TD>");

				s.Append("<TD STYLE=\"border-left: medium solid;\" ROWSPAN=11><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp;&nbsp;</FONT></TD>");

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Clinical Assessment</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>PRE&nbsp;&nbsp;</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>POST&nbsp;&nbsp;</FONT></TD>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Transducer Zeroed: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.zeroed_pre#.ToString())</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.zeroed_post#.ToString())</FONT></TD>"); 

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Left Brachial Pulse: </FONT></TD>");
				s.Append("<TD>"); 
				s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.brachpulse_pre#.ToString())"); 
				s.Append("</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.brachpulse_post#.ToString())</FONT></TD></TR>"); 

				s.Append("<TR><TD VALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Trigger Utilized: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.trigger_pre_name#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.trigger_post_name#</FONT></TD>"); 

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Distal Pulse Present <BR>In Affected Extremity: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.distalpulse_pre#.ToString())</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.distalpulse_post#.ToString())</FONT></TD></TR>"); 

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">IABP Frequency: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.freq_pre_name#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.freq_post_name#</FONT></TD>"); 

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">IABP Insertion Site: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.ins_pre_name#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.ins_post_name#</FONT></TD></TR>"); 

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">IABP Augmentation: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.augment_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.augment_post#</FONT></TD>"); 

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Extremity Restrained: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.restrain_pre#.ToString())</FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.restrain_pre#.ToString())</FONT></TD></TR>");

				s.Append("<TR><FONT FACE=\"COURIER\" SIZE=\"-4\"><TD>Slow Gas Leak Alarm: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
					s.Append("On"); 
				}else {
					s.Append("Override"); 
				}
				s.Append("</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
						s.Append("On"); 
				}else {
						s.Append("Override"); 
				}
				s.Append("</FONT></TD>"); 

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Diastolic Augmentation: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time1_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time1_post#</FONT></TD></TR>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Timing: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
						s.Append("Auto"); 
				}else {
					s.Append("Manual"); 		
				}
				s.Append("</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
					s.Append("Auto");
				}else {
					s.Append("Manual");  			
				}
				s.Append("</FONT></TD>"); 
					
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Unaugmented Diastole: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time2_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time2_post#</FONT></TD></TR>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">IABP Fill: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
					s.Append("Auto"); 
				}else {
					s.Append("Manual"); 			
				}
				s.Append("</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
				if (m_falseFlag) {
					s.Append("Auto"); 
				}else {
					s.Append("Manual"); 			
				}
				s.Append("</FONT></TD>"); 
					
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Diastolic Dip: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time3_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time3_post#</FONT></TD></TR>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Inflation Point: </FONT></TD>");
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.inflation_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.inflation_post#</FONT></TD>");

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Augmented Systole: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time4_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time4_post#</FONT></TD></TR>"); 

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Deflation Point: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.deflation_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.deflation_post#</FONT></TD>");

				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Unaugmented Systole: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time5_pre#</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">#pr_iabp.time5_post#</FONT></TD></TR>");

				s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">Augmentation Alarm Limit Set: </FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.augalarm_pre#.ToString())</FONT></TD>"); 
				s.Append("<TD><FONT FACE=\"COURIER\" SIZE=\"-4\">m_pdi.LYesNoName(#pr_iabp.augalarm_post#.ToString())</FONT></TD>"); 
				s.Append("<TD></TD>"); 
				s.Append("<TD></TD>"); 
				s.Append("<TD></TD></TR>"); 

				s.Append("</TABLE>");
				s.Append("</TD></TR>"); 
			}

			// Closes the table opened at the start of Print7 together with its enclosing cell and
			// row.
			s.Append("</TABLE>");
			s.Append("</TD></TR>"); 
	  		
	  		s.Append("<br>");
	  			    		
	  		return s;
    	}
		
		/// <summary>
		/// Writes the initial physical findings by body area, OB/GYN, burns and tubes, then the lab
		/// grid and the fluids, IV and prior medication tables. It ends by opening the page row and
		/// cell that hold the activity log from Print13.
		/// </summary>
		public System.Text.StringBuilder Print12() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			/*
			**  Assesments & Labs
			*/
    		if (m_pdi.PRAssessCount(m_prID) != 0 || m_pdi.PRObgynCount(m_prID ) != 0 || m_pdi.PRTubesCount(m_prID) != 0 || m_dpCBE) { 
    			// One assessment row supplies the comment fields for every body area; it is
    			// indexed directly, so PRAssess must return a row whenever the section is entered.
    			DataRow assPR = m_pdi.PRAssess(m_prID);
	    			
    			s.Append("<TR><TD>"); 
    			s.Append("<TABLE BORDER=1 CELLSPACING=0 CELLPADDING=0 WIDTH=\"100%\"><TR><TD>"); 
	    		s.Append("<TABLE width=\"100%\" border=\"0\" cellspacing=\"0\" Rules=NONE CLASS=\"p\">");
	    		s.Append("<tr><th bgcolor=\"silver\" colspan=3><FONT FACE=\"COURIER\" SIZE=\"-4\">Initial Physical Findings</FONT></th></tr>");
	    		
	    		//head
	    		if (assPR["HEAD_COMMENTS"].ToString() != string.Empty) {	    		
		    		// Each body area can show two rows: an escaped free-text comment and, under
		    		// its data-point flag, the text from PRAssessSelectList for that area.
		    		s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Head: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["HEAD_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
		    	}
		    	if (m_dpHeadAssess) {
		    		string skinAssess = m_pdi.PRAssessSelectList("head");
		    		if (skinAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Head: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(skinAssess);					
						s.Append("</FONT></td></tr>");
					}
		    	}
		    	
				// The Neck label spans two rows so it also labels the immobilization and trachea
				// row that follows.
				if (assPR["NECK_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=\"right\" valign=\"top\" rowspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Neck: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["NECK_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
				}
				
				s.Append("<tr>"); 
				// Without neck comments there is no spanning label, so an empty label cell keeps
				// the immobilization row in the same columns.
				if (assPR["NECK_COMMENTS"].ToString() == string.Empty) {	    		
					s.Append("<td align=\"right\" valign=\"top\"></td>"); 
				}
		    		s.Append("<td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">");
		    		// All five immobilization values print together once any one is non-empty; for
		    		// example only IMM_COLLAR "Y" prints Collar: Y followed by four empty entries.
		    		string[] ar= new string[]{assPR["IMM_COLLAR"].ToString(),
						assPR["IMM_CID"].ToString(), assPR["IMM_LBB"].ToString(),
						assPR["IMM_KED"].ToString(), assPR["IMM_MAST"].ToString()};
		    		if (string.Concat(ar) != string.Empty) {
		    			s.Append("Collar: "); 
				    	s.Append(assPR["IMM_COLLAR"].ToString());
				    	s.Append(", CID: "); 		    			
				    	s.Append(assPR["IMM_CID"].ToString());
				    	s.Append(", LBB: "); 		    			
				    	s.Append(assPR["IMM_LBB"].ToString());
					s.Append(", KED: "); 		    			
				    	s.Append(assPR["IMM_KED"].ToString());
					s.Append(", MAST: ");
				    	s.Append(assPR["IMM_MAST"].ToString());
				}
				// The trachea line needs the data-point flag and a stored code, resolved through
				// LTracheaName.
				if (m_dpTrachea && assPR["TRACHEA"].ToString() != string.Empty) {
					s.Append("<BR>Trachea: ");
					s.Append(m_pdi.LTracheaName(assPR["TRACHEA"].ToString()));
				}
				s.Append("</FONT></td></tr>");
				
				//chest
				if (assPR["CHEST_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Chest: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["CHEST_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
				}
	    		// The chest select list uses the key "chest"; an empty result adds no row.
	    		if (m_dpChestAssess) {
	    			string chestAssess= m_pdi.PRAssessSelectList("chest");
		    		if (chestAssess.Length != 0) {
		    			s.Append(" <tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Chest: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(chestAssess);					
						s.Append("</FONT></td></tr>");
					}
		    	}
	    		
	    		//abdomen
	    		string[] tarA = new string[]{assPR["AP_APPEARANCE"].ToString(), 
		    		assPR["AP_PALPATION"].ToString(), 
		    		assPR["AP_BOWEL_SOUNDS"].ToString(), 
		    		assPR["AP_FINDINGS"].ToString()};
            	// The abdomen sub-table appears when any of its four fields is non-empty; each
            	// line inside is printed only when its own field is set.
            	if (string.Concat(tarA) != string.Empty) {
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Abdomen: </FONT></td>"); 
					s.Append("<td colspan=2 align=left>"); 
					s.Append("<TABLE border=0 width=\"100%\" cellspacing=0 CLASS=\"p\">");
					if (assPR["AP_APPEARANCE"].ToString() != string.Empty) {
						s.Append("<tr><td align=right width=100 valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\">Appearance: </FONT></td><td>"); 	    			
						s.Append(m_fontPre + assPR["AP_APPEARANCE"].ToString());					
						s.Append("</FONT></td></tr>");
					}
					if (assPR["AP_PALPATION"].ToString() != string.Empty) {	  		  		
						s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\">Palpation: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><td>"); 
						s.Append(m_fontPre + assPR["AP_PALPATION"].ToString());					
						s.Append("</FONT></td></tr>");
					}
					// Bowel sounds additionally need their data-point flag.
					if (m_dpBowel && assPR["AP_BOWEL_SOUNDS"].ToString() != string.Empty) {	    		
						s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\">Bowel Sounds: </FONT></td><td>"); 		    			
						s.Append(m_fontPre + assPR["AP_BOWEL_SOUNDS"].ToString());					
						s.Append("</FONT></td></tr>");
					}
					if (assPR["AP_FINDINGS"].ToString() != string.Empty) {	    		
						s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\">Comments: <FONT FACE=\"COURIER\" SIZE=\"-4\"></td><td>"); 		    			
						s.Append(m_fontPre + assPR["AP_FINDINGS"].ToString());					
						s.Append("</FONT></td></tr>");
					}					
					s.Append("</TABLE>");
					s.Append("</td></tr>"); 
				}
				// Under the abdomen flag, four quadrant lists are fetched by their own keys and
				// each printed only when non-empty.
				if (m_dpAbdomenAssess) {
	    			string laAbAssess = m_pdi.PRAssessSelectList("luab");
		    		if (laAbAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Left Upper Abdomen: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(laAbAssess);					
						s.Append("</FONT></td></tr>");
					}
					string abAssess = m_pdi.PRAssessSelectList("ruab");
		    		if (abAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Right Upper Abdomen: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(abAssess);					
						s.Append("</FONT></td></tr>");
					}
					string laLbAssess = m_pdi.PRAssessSelectList("llab");
		    		if (laLbAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Left Lower Abdomen: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(laLbAssess);					
						s.Append("</FONT></td></tr>");
					}
					string abLbAssess = m_pdi.PRAssessSelectList("rlab");
		    		if (abLbAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Right Lower Abdomen: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(abLbAssess);					
						s.Append("</FONT></td></tr>");
					}

				}
				
				//obgyn    
	    		if (m_pdi.PRObgynCount(m_prID) != 0 && m_pdi.PtMain(m_ptID)["SEX"].ToString() != "M") {
		    		// Reached when an OB/GYN row exists and the patient SEX is not exactly "M";
		    		// blank or lower-case values also pass. The Pregnant row prints under its
		    		// flag, while the rows after it print every field, empty ones included.
		    		DataRow obgynPR = m_pdi.PRObgyn(m_prID);
		    		if (m_dpPregnant) {
			    		s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Pregnant: </FONT></td>"); 
	    				s.Append("<TD colspan=2>"); 
	    				s.Append(m_pdi.LYesNoName(obgynPR["PREGNANT"].ToString())); 
	    			}
	    			s.Append("<tr><td></td><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Gravida: "); 
	    			s.Append(obgynPR["G"].ToString()); 
	    			s.Append(", &nbsp;&nbsp; Para: "); 
	    			s.Append(obgynPR["P"].ToString());
	    			s.Append("</FONT></td></tr>"); 
	    			s.Append("<tr><td></td><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Contractions: Every "); 
	    			s.Append(obgynPR["CONTRACTION_FREQ"].ToString()); 
	    			s.Append(" minutes, "); 
	    			s.Append(obgynPR["CONTRACTION_DUR"].ToString()); 
	    			s.Append(" minutes in length</FONT></td></tr>"); 
	    			s.Append("<tr><td></TD><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Gestation: "); 
	    			s.Append(obgynPR["GESTATION"].ToString()); 
	    			s.Append(" wks, &nbsp;&nbsp; EDC: "); 
	    			s.Append(obgynPR["EDC"].ToString()); 
	    			s.Append("</FONT></td></tr>"); 
	    			s.Append("<tr><td></TD><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">LMP: "); 
	    			s.Append(obgynPR["LMP"].ToString()); 
	    			s.Append(", &nbsp;&nbsp; Initial FHR: "); 
	    			s.Append(obgynPR["FHT"].ToString()); 
	    			s.Append(" bpm</FONT></td></tr>"); 
		    		s.Append("<TR><TD></TD><TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Membrane Intact: "); 
	    			s.Append(m_pdi.LYesNoName(obgynPR["MEMBRANE_INTACT"].ToString())); 
	    			s.Append(",&nbsp;&nbsp;"); 
		    		s.Append("Bloody Show: "); 
	    			s.Append(m_pdi.LYesNoName(obgynPR["BLOODY_SHOW"].ToString()));	    			
	    			s.Append("</FONT></TD></TR>"); 
	    			s.Append("<TR><TD></TD><TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Rupture Time: "); 
	    			s.Append(obgynPR["RUPTURE"].ToString()); 
	    			s.Append(", Dilation: "); 
	    			s.Append(obgynPR["DILATION"].ToString()); 
	    			s.Append(" cm</FONT></TD></TR>"); 
		    		s.Append("<TR><TD></TD><TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Effacement: "); 
	    			s.Append(obgynPR["EFFACEMENT"].ToString());
	    			s.Append("</FONT></TD></TR>"); 
		    		s.Append("<TR><TD></TD><TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Presenting Part: "); 
	    			s.Append(obgynPR["PRESENTING"].ToString());	    			
	    			s.Append("</FONT></TD></TR>"); 
					// OB/GYN comments are the only free text in this block and are escaped with
					// HtmlText.
					if (obgynPR["COMMENTS"].ToString() != string.Empty) {	    		
			    		s.Append("<TR><TD></TD><TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Comments: "); 
	    				s.Append(HtmlText(obgynPR["COMMENTS"].ToString()));
		    			s.Append("</FONT></TD></TR>"); 
		    		}
				}
			
    			//pelvis
    			if (assPR["PELVIS_COMMENTS"].ToString() != string.Empty) {	    		
	    			s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Pelvis: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["PELVIS_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
				}
				// Pelvis follows the same comment plus select-list pattern as the other areas.
				if (m_dpPelvisAssess) {
    				string pelvisAssess= m_pdi.PRAssessSelectList("pelvis");
	    			if (pelvisAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Pelvis: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(pelvisAssess);					
						s.Append("</FONT></td></tr>");
					}
				}
				
				//back
				if (assPR["BACK_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Back: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["BACK_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
				}
				// Under the back flag three lists are fetched, "spine", "lumbar" and "thoracic",
				// each printed only when non-empty.
				if (m_dpBackAssess) {
    				string spineAssess= m_pdi.PRAssessSelectList("spine");
    				if (spineAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Spine: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(spineAssess);					
						s.Append("</FONT></td></tr>");
					}
    				string lumbarAssess= m_pdi.PRAssessSelectList("lumbar");
    				if (lumbarAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Spine: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(lumbarAssess);					
						s.Append("</FONT></td></tr>");
					}
    				string thoracicAssess= m_pdi.PRAssessSelectList("thoracic");
    				if (thoracicAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Thoracic: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(thoracicAssess);					
						s.Append("</FONT></td></tr>");
					}
	    		}
	    		
	    		//extremities
				if (assPR["EX_COMMENTS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Extremities: </FONT></td> "); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + HtmlText(assPR["EX_COMMENTS"].ToString()));					
					s.Append("</FONT></td></tr>");
				}
				// Under the extremity flag, left and right arm and leg lists are fetched by their
				// keys and printed when non-empty.
				if (m_dpExtremityAssess) {
    				string laExtAssess= m_pdi.PRAssessSelectList("laex");
    				if (laExtAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Left Arm: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(laExtAssess);					
						s.Append("</FONT></td></tr>");
					}
    				string raExtAssess= m_pdi.PRAssessSelectList("raex");
    				if (raExtAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Right Arm: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(raExtAssess);					
						s.Append("</FONT></td></tr>");
					}
    				string llExtAssess= m_pdi.PRAssessSelectList("llex");
    				if (llExtAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Left Leg: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(llExtAssess);					
						s.Append("</FONT></td></tr>");
					}
    				string rlExtAssess= m_pdi.PRAssessSelectList("rlex");
    				if (rlExtAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Right Leg: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(rlExtAssess);					
						s.Append("</FONT></td></tr>");
					}
				}
	    		
	    		//restraints / skin
				if (assPR["EX_RESTRAINTS"].ToString() != string.Empty) {	    		
					// Restraints and skin findings are printed as stored when present, followed by
					// the skin select list under its flag.
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Restraints: </FONT></td>"); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + assPR["EX_RESTRAINTS"].ToString());					
					s.Append("</FONT></td></tr>");
				}
				if (assPR["EX_SKIN_FINDINGS"].ToString() != string.Empty) {	    		
					s.Append("<tr><td align=right valign=top><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Skin: </FONT></td> "); 
					s.Append("<td colspan=2>"); 
					s.Append(m_fontPre + assPR["EX_SKIN_FINDINGS"].ToString());					
					s.Append("</FONT></td></tr>");
				}
				if (m_dpSkinAssess) {
    				string skinAssess= m_pdi.PRAssessSelectList("skin");
    				if (skinAssess.Length != 0) {
	    				s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Skin: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(skinAssess);					
						s.Append("</FONT></td></tr>");
					}
				}
	    		// The heart select list is fetched only when its data-point flag is set.
	    		if (m_dpHeartAssess) {
	    			string heartAssess= m_pdi.PRAssessSelectList("heart");
	    			if (heartAssess.Length != 0) {
		    			s.Append("<tr><td align=\"right\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Heart: </b></FONT></td>");
						s.Append("<td colspan=2>"); 
						s.Append(m_fontPre);
						s.Append(heartAssess);					
						s.Append("</FONT></td></tr>");
					}
				}
	    		
	    		//burns
	    		if (m_pdi.PRBurnsCount(m_prID) != 0) {
					// One burns row supplies the coded type, TBSA percentage, yes/no findings and
					// CO level.
					DataRow burnsPR = m_pdi.PRBurns(m_prID);
			
    				s.Append("<TR><TD ALIGN=\"RIGHT\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Burns: </FONT></TD>"); 
	    			s.Append("<TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Type: "); 
	    			s.Append(m_pdi.LBurnTypeName(burnsPR["TYPE"].ToString()));	    			
	    			s.Append("</FONT></TD></TR>"); 

	    			s.Append("<tr><td></td><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Degree: "); 
	    			s.Append("Percent Estimated TBSA: "); 
	    			s.Append(burnsPR["TBSA"].ToString());	    			
	    			s.Append("</FONT></td></tr>"); 
	    		
	    			s.Append("<tr><td></td><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Singed Nasal Hair: "); 
    				s.Append(m_pdi.LYesNoName(burnsPR["NASAL"].ToString()));
	    			s.Append("&nbsp;Carbon in Mouth: "); 
    				s.Append(m_pdi.LYesNoName(burnsPR["CARBON"].ToString()));	    			
    				s.Append("</FONT></td></tr>"); 
	    		
					s.Append("<tr><td></td><td colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Poor Ventilation: "); 
    				s.Append(m_pdi.LYesNoName(burnsPR["POOR_VENT"].ToString()));
    				s.Append("&nbsp;CO Level: "); 
    				s.Append(burnsPR["CO"].ToString());	    			
    				s.Append("</FONT></td></tr>"); 
	    		}
	    		
	    		//tubes
	    		if (m_pdi.PRTubesCount(m_prID) != 0) {
					// One tubes row; each tube line appears when either the tube value or its
					// suction value is present.
					DataRow tubesPR = m_pdi.PRTubes(m_prID);
					
					s.Append("<TR><TD ALIGN=\"RIGHT\" VALIGN=\"TOP\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><B>Tubes/Drains: </FONT></TD>");
		    		s.Append("<TD COLSPAN=2><FONT FACE=\"COURIER\" SIZE=\"-4\">");

	    			//ng tube and ng suction
	    			if (tubesPR["NG"].ToString() != string.Empty || tubesPR["NG_SUCTION"] != System.DBNull.Value) {
			    		// NG suction is tested against DBNull and resolved through
			    		// TbPRNgSuctionName; the other suction fields are tested as empty strings.
			    		s.Append("NG: "); 
			    		s.Append(tubesPR["NG"].ToString());	    			
	    				if (tubesPR["NG_SUCTION"] != System.DBNull.Value) {
							s.Append(" (Suction: "); 
			    			s.Append(m_pdi.TbPRNgSuctionName(tubesPR["NG_SUCTION"].ToString()));
			    			s.Append(")"); 
			    		}
	    				s.Append("<BR>"); 
			    	}
			    	
			    	//foley and hematuria
	    			if (tubesPR["FOLEY"].ToString() != string.Empty || tubesPR["HEMATURIA"].ToString() != string.Empty) {
			    		// Hematuria is appended to the Foley line only when stored and is resolved
			    		// through LHematuriaName.
			    		s.Append("Foley: "); 
			    		s.Append(tubesPR["FOLEY"].ToString());
			    		if (tubesPR["HEMATURIA"].ToString() != string.Empty) {
				    		s.Append("&nbsp;&nbsp; Hematuria: "); 
				    		s.Append(m_pdi.LHematuriaName(tubesPR["HEMATURIA"].ToString()));
				    	}
	    				s.Append("<BR>"); 
			    	}
			    	
			    	//right chest
	    			if (tubesPR["CHEST_TUBE_R"].ToString() != string.Empty || tubesPR["CHEST_SUCTION_R"].ToString() != string.Empty) {
			    		// Right and left chest tubes print their values with suction settings
			    		// resolved through TbPRChestTubeSuctionName.
			    		s.Append("Right Chest Tube: "); 
			    		s.Append(tubesPR["CHEST_TUBE_R"].ToString());
			    		if (tubesPR["CHEST_SUCTION_R"].ToString() != string.Empty) {
							s.Append(" (Suction: "); 
			    			s.Append(m_pdi.TbPRChestTubeSuctionName(tubesPR["CHEST_SUCTION_R"].ToString()));
			    			s.Append(")"); 
			    		}
	    				s.Append("<BR>"); 
			    	}
			    	
			    	//left chest
	    			if (tubesPR["CHEST_TUBE_L"].ToString() != string.Empty || tubesPR["CHEST_SUCTION_L"].ToString() != string.Empty) {
			    		s.Append("Left Chest Tube: "); 
			    		s.Append(tubesPR["CHEST_TUBE_L"].ToString());
			    		if (tubesPR["CHEST_SUCTION_L"].ToString() != string.Empty) {
							s.Append(" (Suction: "); 
			    			s.Append(m_pdi.TbPRChestTubeSuctionName(tubesPR["CHEST_SUCTION_L"].ToString()));
				    		s.Append(")"); 
				    	}
	    				s.Append("<BR>"); 
			    	}	
			    	
			    	//other
	    			if (tubesPR["OTHER"].ToString() != string.Empty) {
			    		s.Append("Other: "); 
						s.Append(tubesPR["OTHER"].ToString());	    			
			    	}
			    	
	    			s.Append("</FONT></TD>"); 
	    		}
	    		
	    		//end
				s.Append("</TABLE>"); 
	        	// Closes the findings table, its bordered wrapper and the page row.
	        	s.Append("</TD></TR></TABLE>");	    		
				s.Append("</TD></TR>"); 
			
				/*
				* Labs
				*/
				if (m_pdi.PRLabsCount(m_prID, true) != 0) {
					// Labs are fetched with the same flag used for the count; the array drives
					// both the column choice and the rows.
					DataRow[] labPR = m_pdi.PRLabsArray(m_prID, true);
					
	    			s.Append("<TR><TD><br>"); 
	    			s.Append("<TABLE width=\"100%\" CLASS=\"p\" border=\"1\" cellspacing=\"0\" rules=\"all\" style=\"font-size: 7pt;\">");
	    			// The title spans 26 columns: date and time plus the 24 lab columns that can
	    			// appear.
	    			s.Append("<tr style=\"font-size: 8pt;\"><th bgcolor=\"silver\" colspan=26><FONT FACE=\"COURIER\" SIZE=\"-5\">Labs</td></tr>"); 	    			
	    			s.Append("<tr>"); 
					s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Date</FONT></td>");
					s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Time</FONT></td>");
					// A lab column appears when at least one row has a non-empty value in it. The
					// row loop below repeats exactly the same tests, so each data row has the same
					// number of cells as the header.
					if (ActiveItemCount("WBC", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">WBC</FONT></td>");
					}
					if (ActiveItemCount("HGB", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Hgb</FONT></td>");
					}
					if (ActiveItemCount("HCT", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Hct</FONT></td>");
					}
					if (ActiveItemCount("PLTS", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Plts</FONT></td>");
					}
					if (ActiveItemCount("NA", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Na</FONT></td>");
					}
					if (ActiveItemCount("K", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">K</FONT></td>");
					}
					if (ActiveItemCount("CL", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Cl</FONT></td>");
					}
					if (ActiveItemCount("CO2", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">CO<font size=\"-2\">2</font></FONT></td>");
					}
					if (ActiveItemCount("BUN", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">BUN</FONT></td>");
					}
					if (ActiveItemCount("CR", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Cr</FONT></td>");
					}
					if (ActiveItemCount("GLU", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Glu</FONT></td>");
					}
					if (ActiveItemCount("MG", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Mg</FONT></td>");
					}
					if (ActiveItemCount("PT", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">PT</FONT></td>");
					}
					if (ActiveItemCount("PTT", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">PTT</FONT></td>");
					}
					if (ActiveItemCount("CPK_MB", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">CPK/MB</FONT></td>");
					}
					if (ActiveItemCount("NH4", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">NH<font size=\"-2\">4</font></FONT></td>");
					}
					if (ActiveItemCount("PCO2", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">pCO<font size=\"-2\">2</font></FONT></td>");
					}
					if (ActiveItemCount("HCO3", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">HCO<font size=\"-2\">3</font></FONT></td>");
					}
					if (ActiveItemCount("PH", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">pH</FONT></td>");
					}
					if (ActiveItemCount("PO2", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">pO<font size=\"-2\">2</font></FONT></td>");
					}
					if (ActiveItemCount("BE", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">BE</FONT></td>");
					}
					if (ActiveItemCount("SAT", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Sat</FONT></td>");
					}
					if (ActiveItemCount("TROPONIN", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Trop</FONT></td>");
					}
					if (ActiveItemCount("OTHER", labPR) != 0) {
						s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">Other</FONT></td>");
					}
					s.Append("</TR>");

					// Each lab row prints its date and time from DT; DT is converted directly, so
					// it must be non-null.
					foreach (DataRow row in labPR) {
					  s.Append("<tr><td>");
					  s.Append(m_fontPreSm + System.Convert.ToDateTime(row["DT"]).ToShortDateString()); 
					  s.Append("</FONT></td>");
					  s.Append("<td>");
					  s.Append(m_fontPreSm +  System.Convert.ToDateTime(row["DT"]).ToString("HH:mm")); 
					  s.Append("</FONT></td>");

					  // Inside a shown column, an empty value prints &nbsp; so the cell keeps its
					  // border and the columns stay aligned.
					  if (ActiveItemCount("WBC", labPR) != 0) {
					  	if (row["WBC"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["WBC"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("HGB", labPR) != 0) {
					  	if (row["HGB"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["HGB"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("HCT", labPR) != 0) {
					  	if (row["HCT"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["HCT"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PLTS", labPR) != 0) {
					  	if (row["PLTS"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PLTS"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("NA", labPR) != 0) {
					  	if (row["NA"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["NA"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("K", labPR) != 0) {
					  	if (row["K"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["K"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("CL", labPR) != 0) {
					  	if (row["CL"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["CL"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("CO2", labPR) != 0) {
					  	if (row["CO2"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["CO2"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("BUN", labPR) != 0) {
					  	if (row["BUN"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["BUN"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("CR", labPR) != 0) {
					  	if (row["CR"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["CR"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("GLU", labPR) != 0) {
					  	if (row["GLU"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["GLU"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("MG", labPR) != 0) {
					  	if (row["MG"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["MG"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PT", labPR) != 0) {
					  	if (row["PT"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PT"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PTT", labPR) != 0) {
					  	if (row["PTT"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PTT"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("CPK_MB", labPR) != 0) {
					  	if (row["CPK_MB"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["CPK_MB"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("NH4", labPR) != 0) {
					  	if (row["NH4"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["NH4"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PCO2", labPR) != 0) {
					  	if (row["PCO2"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PCO2"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("HCO3", labPR) != 0) {
					  	if (row["HCO3"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["HCO3"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PH", labPR) != 0) {
					  	if (row["PH"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PH"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("PO2", labPR) != 0) {
					  	if (row["PO2"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["PO2"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("BE", labPR) != 0) {
					  	if (row["BE"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["BE"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("SAT", labPR) != 0) {
					  	if (row["SAT"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["SAT"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("TROPONIN", labPR) != 0) {
					  	if (row["TROPONIN"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["TROPONIN"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  if (ActiveItemCount("OTHER", labPR) != 0) {
					  	if (row["OTHER"].ToString() != string.Empty) {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">" + row["OTHER"].ToString() + "</FONT></td>"); 
					  	}else {
					  		s.Append("<td><FONT FACE=\"COURIER\" SIZE=\"-5\">&nbsp;</FONT></td>"); 
					  	}
					  }
					  s.Append("</tr>"); 
					}
					s.Append("</TABLE>"); 
					s.Append("</TD></TR>"); 
				}
				
				/*
				**	Fluids and IVs
				*/
				DataRow fluidsPR = m_pdi.PRFluids(m_prID);
				
				// PRFluids may return null; fluidFlag then stays false and the fluid grid is
				// skipped.
				bool fluidFlag = false;
				if (fluidsPR != null) {
					// The twelve before and during intake and output values are joined; any
					// non-empty one makes the grid print, and every field is then shown including
					// empty ones.
					fluidFlag = fluidsPR["FL_IN_BEFORE_CRYS"].ToString()   + fluidsPR["FL_IN_DURING_CRYS"].ToString() + fluidsPR["FL_OUT_BEFORE_EBL"].ToString()   + fluidsPR["FL_OUT_DURING_EBL"].ToString() + 
					   fluidsPR["FL_IN_BEFORE_COLL"].ToString() + fluidsPR["FL_IN_DURING_COLL"].ToString() + fluidsPR["FL_OUT_BEFORE_UO"].ToString()  + fluidsPR["FL_OUT_DURING_UO"].ToString() + 
	  				   fluidsPR["FL_IN_BEFORE_OTHER"].ToString()+ fluidsPR["FL_IN_DURING_OTHER"].ToString()+ fluidsPR["FL_OUT_BEFORE_OTHER"].ToString()+ fluidsPR["FL_OUT_DURING_OTHER"].ToString() != string.Empty;
				}

				// Prior IVs and prior medications are tested by count; any of the three flags
				// opens the combined table.
				bool ivFlag = m_pdi.PRPriorIVsCount(m_prID) != 0;			
				bool priorMeds = m_pdi.PRPriorMedsCount(m_prID) !=0;
				
				if (fluidFlag || ivFlag || priorMeds) {	    		
					s.Append("<TR><TD>");
					s.Append("<br>");
					s.Append("<TABLE width=\"100%\" border=\"1\" cellspacing=\"0\" rules=none STYLE=\"font-size: 8pt;\" CLASS=\"p\">");
					
					//headers
					if (fluidFlag || ivFlag) {
						// The header row opens only when fluids or IVs exist, so a table holding
						// just prior medications starts directly with its own header.
						s.Append("<tr>"); 
					}
					if (fluidFlag) {
						s.Append("<th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Fluids Before & During Transport</FONT></TH>"); 
					}
					if (ivFlag) {
						s.Append("<th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">IVs Prior to Assessment</FONT></th>"); 
					}
					if (fluidFlag || ivFlag) {
						s.Append("</tr><tr>");	    			
					}
					
					//fluids				
					if (fluidFlag) {
						// Fluid grid with intake and output side by side, before and during
						// transport, for crystalloid with blood loss, colloid with urine output,
						// and other with other.
						s.Append("<td rowspan=1 valign=top>"); 
						s.Append("<TABLE border=0 STYLE=\"font-size: 8pt;\" CLASS=\"p\">");
						s.Append("<tr><td></td><th colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">INTAKE</FONT></th>"); 	    			
						s.Append(" <td></td><th colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">OUTPUT</FONT></th></tr>"); 
						
						s.Append("<tr><td></td><td><FONT FACE=\"COURIER\" SIZE=\"-4\">Before</FONT></td><td><FONT FACE=\"COURIER\" SIZE=\"-4\">During</FONT></td><TD></TD><td><FONT FACE=\"COURIER\" SIZE=\"-4\">Before</FONT></td><td><FONT FACE=\"COURIER\" SIZE=\"-4\">During</FONT></td></tr>"); 
						
						s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">CRYS: </FONT></td>");
						s.Append(" <td WIDTH=60><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_BEFORE_CRYS"].ToString() + "</FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_DURING_CRYS"].ToString() + "</FONT></td>"); 
						s.Append(" <td WIDTH=80 align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">EBL: </FONT></td>");
						s.Append(" <td WIDTH=60><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_BEFORE_EBL"].ToString() + "</FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_DURING_EBL"].ToString() + "</FONT></td></tr>");
						
						s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">COLL: </FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_BEFORE_COLL"].ToString() + "</FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_DURING_COLL"].ToString() + "</FONT></td>");
						s.Append(" <td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">UO: </FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_BEFORE_UO"].ToString() + "</FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_DURING_UO"].ToString() + "</FONT></td></tr>");
						
						s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">OTHER: </FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_BEFORE_OTHER"].ToString() + "</FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_IN_DURING_OTHER"].ToString() + "</FONT></td>");
						s.Append(" <td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">OTHER: </FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_BEFORE_OTHER"].ToString() + "</FONT></td>");
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + fluidsPR["FL_OUT_DURING_OTHER"].ToString() + "</FONT></td></tr>");
						
						s.Append("</TABLE></td>"); 
					}
					
					//ivs								
					if (ivFlag) {
						// Prior IVs print one row per IV with sequence, gauge, site, solution and
						// rate as stored.
						s.Append("<td align=center valign=top>");
						s.Append("<TABLE STYLE=\"font-size: 8pt;\" border=1 \"width=100%\" cellspacing=0 CLASS=\"p\" style=\"font-size : x-small;\">");
						s.Append("<tr><td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>IV# </FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Gauge </FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Site </FONT></td>"); 
						s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Solution</FONT></td>"); 
					  	s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Rate</FONT></td></tr>"); 
						
						foreach (DataRow row in m_pdi.PRPriorIVsArray(m_prID)) {
							s.Append("<tr><td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["SEQ"].ToString() + "&nbsp;</FONT></td>"); 
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["GAUGE"].ToString() + "&nbsp;</FONT></td>"); 
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["SITE"].ToString() + "&nbsp;</FONT></td>"); 
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["SOLUTION"].ToString() + "&nbsp;</FONT></td>");
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["RATE"].ToString() + "&nbsp;</FONT></td></tr>"); 
						}
						s.Append("</TABLE></td>"); 
					}
					if (fluidFlag || ivFlag) {
					  	s.Append("</tr>");
					}
					
					//meds		    		
					if (priorMeds) {
						// Prior medications get a header spanning both columns of the table above.
						s.Append("<tr><th bgcolor=\"silver\" colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">Medications / Infusions Prior to Assessment</FONT></th></tr>"); 
						s.Append("<tr><td align=center colspan=2><table CLASS=\"p\" border=1 cellspacing=0 width=100% STYLE=\"font-size: 8pt;\">");
						if (m_falseFlag) {
							s.Append("<TR><TD COLSPAN=5>No Medications / Infusions Prior to Assesment</TD></TR>"); 
						}else {
							s.Append("<tr><td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Time</FONT></td>"); 
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>IV# / Other Route </FONT></td>"); 
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Medication</FONT></td>");
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Concentration</FONT></td>");
							s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Dose</FONT></td></tr>");
							foreach (DataRow row in m_pdi.PRPriorMedsArray(m_prID)) {
								// The time is the raw DT value through ToString, so it prints with
								// the culture's full date and time format rather than HH:mm.
								s.Append("<tr><td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["DT"].ToString() + "&nbsp;</FONT></td>");
								s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 
								// A true ROUTE_CODED prints the route as an IV number ("IV#" plus
								// ROUTE); otherwise the route is printed as free text.
								// Convert.ToBoolean throws on DBNull, so the flag must be set.
								if (System.Convert.ToBoolean(row["ROUTE_CODED"])) {
									s.Append("IV#" + row["ROUTE"].ToString());	    			
								}else {
									s.Append(row["route"].ToString() + "&nbsp;"); 
								}
								s.Append("</FONT></td>");							
								s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["MEDICATION"].ToString() + "&nbsp;</FONT></td>"); 
								s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["CONC"].ToString() + "&nbsp;</FONT></td>"); 
								s.Append(" <td><FONT FACE=\"COURIER\" SIZE=\"-4\">" + row["DOSE"].ToString() + "&nbsp;</FONT></td></tr>");
							}
						}
						s.Append("</TABLE></td></tr>");
					}
		    		
	    			s.Append("</TABLE>"); 
					s.Append("</TD></TR>"); 
	    		}
			}

			// Opens the page row and cell that hold the activity log from Print13; Print14 closes
			// them.
			s.Append("<TR><TD>"); 
    		

    		return s;    		
    	}
    	
		/// <summary>
		/// Writes the activity log: a header of columns chosen by which fields have data, then one
		/// row per vitals entry, with repeated rows of the same event blanked so each event's
		/// vitals appear once. Procedure comments and the crew member who assessed are added per
		/// row.
		/// </summary>
		public System.Text.StringBuilder Print13() {
			System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);
    		
			/*
			**	Activity Logs
			*/
			if (m_pdi.PRVitalsCount(m_prID ) != 0) {
    				// Vitals rows drive both the optional columns and the body; rows of the same
    				// EVENTID are expected to be adjacent for the grouping below.
    				DataRow[] sqlPR = m_pdi.PRVitalsArray(m_prID);
     				
    				s.Append("<BR>");
    				s.Append("<TABLE width=\"100%\" border=\"1\" cellspacing=\"0\" rules=\"none\" CLASS=\"p\" style=\"font-family: Courier New; font-size: smallest; font-style: none; color: #000000\">");
    				s.Append("<tr><th bgcolor=\"silver\"><FONT FACE=\"COURIER\" SIZE=\"-4\">Activity</FONT></th></tr>");
    				s.Append("<tr><td><Table CLASS=\"p\" width=100% border=\"1\" cellspacing=\"0\" cellpadding=\"0\" STYLE=\"border:1px\">");
    				s.Append("<tr style=\"font-size : 8pt;\" BGCOLOR=\"#DDDDDD\">");
				s.Append("<th width=43><FONT FACE=\"COURIER\" SIZE=\"-4\">TIME</FONT></th>");
				s.Append("<th width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">H.R.</FONT></th>");
				s.Append("<th width=30 colspan=2><FONT FACE=\"COURIER\" SIZE=\"-4\">B.P.</FONT></th>");
				// SaO2, EtCO2, rhythm, the two optional columns, GCS, pain, protocol, action and
				// assessed-by appear only when some row has data for them; time, heart rate, blood
				// pressure, respiration and comments are always present.
				if (ActiveItemCount("VS_SAO2", sqlPR) != 0) {
					s.Append("<th width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">SaO2</FONT></th>");
				}
				if (ActiveItemCount("VS_ETCO2", sqlPR) != 0) {
					s.Append("<th width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">EtCO2</FONT></th>");
				}
				s.Append("<th width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">RESP</FONT></th>");
				if ((ActiveItemCount("RHY_ID", sqlPR) + ActiveItemCount("VS_RHY", sqlPR)) != 0) {
					s.Append("<th width=80><FONT FACE=\"COURIER\" SIZE=\"-4\">RHYTHM</FONT></th>");
				}
				// Each optional column needs both a label on the control row and data in the
				// vitals rows; the label becomes the header text.
				if (ctlPR["VS_OPT1_LABEL"].ToString() != string.Empty && ActiveItemCount("OPT1", sqlPR) != 0) {
					s.Append("<th>"); 
					s.Append(m_fontPre + ctlPR["VS_OPT1_LABEL"].ToString());
					s.Append("</FONT></th>");
				}
				if (ctlPR["VS_OPT2_LABEL"].ToString() != string.Empty && ActiveItemCount("OPT2", sqlPR) != 0) {
					s.Append("<th>"); 
					s.Append(m_fontPre + ctlPR["VS_OPT2_LABEL"].ToString());
					s.Append("</FONT></th>");
				}
				if ((ActiveItemCount("GCS_E", sqlPR) + ActiveItemCount("GCS_M", sqlPR) + ActiveItemCount("GCS_V", sqlPR)) != 0) {
					s.Append("<th width=40><FONT FACE=\"COURIER\" SIZE=\"-4\">GCS</FONT></th>");
				}
				if (ActiveItemCount("PAIN", sqlPR) != 0) {
					s.Append("<th><FONT FACE=\"COURIER\" SIZE=\"-4\">Pain</FONT></th>");
				}
				if (ActiveItemCount("PROTOCOL", sqlPR) != 0) {
					s.Append("<th><FONT FACE=\"COURIER\" SIZE=\"-4\">Prtcl</FONT></th>");
				}
				if (ActiveItemCount("VS_ACTION", sqlPR) != 0) {
					s.Append("<th width=60><FONT FACE=\"COURIER\" SIZE=\"-4\">ACTION</FONT></th>");
				}
				s.Append("<th><FONT FACE=\"COURIER\" SIZE=\"-4\">Comments</FONT></th>");
				if (ActiveItemCount("ASSESSED_BY", sqlPR) != 0) {
					s.Append("<th><FONT FACE=\"COURIER\" SIZE=\"-4\">*</FONT></th>");
				}
			    		s.Append("</tr>");
			    		
			    		//data
			    		decimal itemCountSaved = System.Decimal.Zero;
					decimal activeItemCount = System.Decimal.One;
					// itemCountSaved holds the previous row's EVENTID, so a row whose EVENTID
					// matches it is a repeat and most cells print &nbsp;. Trace: events 10, 10, 11
					// show values on the first and third rows. The saved id starts at 0, so an
					// EVENTID of 0 on the first row is treated as a repeat.
					foreach (DataRow row in sqlPR) {
						// EVENTID is converted directly, so DBNull throws; every vitals row needs
						// one.
						decimal eventID = System.Convert.ToDecimal(row["EVENTID"]);
						if (eventID == itemCountSaved) {
							activeItemCount += System.Decimal.One;
						}else {
							activeItemCount = System.Decimal.One;
						}
						s.Append("<TR CLASS=\"sm\" RULES=\"ROWS\" style=\"font-size : 7pt;\">");
					    s.Append("<td align=\"center\" valign=\"top\" width=43><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
						// The time prints only on the first row of an event that has a DT.
						if (eventID != itemCountSaved && row["DT"] != System.DBNull.Value) {
							s.Append(System.Convert.ToDateTime(row["DT"]).ToString("HH:mm"));
						}else {
							s.Append("&nbsp;");
						}
						s.Append("</FONT></td>");
		            	s.Append("<td align=\"center\" valign=\"top\" width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
						if (eventID != itemCountSaved && row["VS_HR"].ToString() != string.Empty) {
							s.Append(row["VS_HR"].ToString());
						}else {
							s.Append("&nbsp;");
						}					
						s.Append("</FONT></td>");
						// A row with a systolic value gets a two-column cell showing systolic over
						// diastolic; without one, a blank two-column cell keeps the layout.
						if (row["VS_BPS"].ToString() != string.Empty) {
							s.Append(" <td align=\"center\" colspan=2 valign=\"top\" width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved && row["VS_BPS"].ToString() != string.Empty) {
								s.Append(row["VS_BPS"].ToString()); 
								s.Append("/");
								s.Append(row["VS_BPD"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						} else {
							s.Append("<td colspan=2 width=70><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></td>");
						}
						
						if (ActiveItemCount("VS_SAO2", sqlPR) != 0) {			    		
		            		s.Append("<td align=\"center\" valign=\"top\" width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved && row["VS_SAO2"].ToString() != string.Empty) {
								s.Append(row["VS_SAO2"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						}
						if (ActiveItemCount("VS_ETCO2", sqlPR) != 0) {			    		
		            		s.Append("<td align=\"center\" valign=\"top\" width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved && row["VS_ETCO2"].ToString() != string.Empty) {
								s.Append(row["VS_ETCO2"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						}
						
		            	s.Append("<td align=\"center\" valign=\"top\" width=30><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
						if (eventID != itemCountSaved && row["VS_RESP"].ToString() != string.Empty) {
							s.Append(row["VS_RESP"].ToString());
						}else {
							s.Append("&nbsp;");
						}					
						s.Append("</FONT></td>");

						// On the first row of an event the rhythm is the TbPRRhythmName lookup of
						// RHY_ID when RHY_CODED is set, otherwise the free-text VS_RHY; &nbsp;
						// follows in every case.
						if ((ActiveItemCount("RHY_ID", sqlPR) + ActiveItemCount("VS_RHY", sqlPR)) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\" width=80><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved){
								if (row["RHY_CODED"].ToString() != string.Empty) { 
									s.Append(m_pdi.TbPRRhythmName(row["RHY_ID"].ToString()));
								}else {
									s.Append(row["VS_RHY"].ToString());
								}
							}
							s.Append("&nbsp;");
							s.Append("</FONT></td>");
						}

						if (ctlPR["VS_OPT1_LABEL"].ToString() != string.Empty && ActiveItemCount("OPT1", sqlPR) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved) {
								s.Append(row["OPT1"].ToString());
							}
							s.Append("&nbsp;");
							s.Append("</FONT></td>");
						}
						
						if (ctlPR["VS_OPT2_LABEL"].ToString() != string.Empty && ActiveItemCount("OPT2", sqlPR) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved) {
								s.Append(row["OPT2"].ToString());
							}
							s.Append("&nbsp;");
							s.Append("</FONT></td>");
						}
						if ((ActiveItemCount("GCS_E", sqlPR) + ActiveItemCount("GCS_M", sqlPR) + ActiveItemCount("GCS_V", sqlPR)) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\" width=40 NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							// GCS prints as E/M/V when any of the three scores is present, with
							// empty parts left blank.
							if (eventID != itemCountSaved && (row["GCS_E"].ToString() + row["GCS_M"].ToString() + row["GCS_V"].ToString()) != string.Empty) {
								s.Append(row["GCS_E"].ToString());
								s.Append("/");
								s.Append(row["GCS_M"].ToString());
								s.Append("/");
								s.Append(row["GCS_V"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						}
						if (ActiveItemCount("PAIN", sqlPR) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved && row["PAIN"].ToString() != string.Empty) {
								s.Append(row["PAIN"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						}
						if (ActiveItemCount("PROTOCOL", sqlPR) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (eventID != itemCountSaved && row["PROTOCOL"] != System.DBNull.Value) {
								s.Append(row["PROTOCOL"].ToString());
							}else {
								s.Append("&nbsp;");
							}					
							s.Append("</FONT></td>");
						}

						//procedures
						string comments = string.Empty;
						// The action column is decided by procedure rows having a PROCEDURE_CE
						// value, and the procedure row for this event supplies a comment that is
						// escaped and kept for the Comments cell.
						if (ActiveItemCount("PROCEDURE_CE", m_pdi.PRProceduresArray(m_prID)) != 0) {
							DataRow procedures = m_pdi.PRProcedures(m_prID, eventID);
							if (procedures != null) {
								comments = HtmlText(procedures["COMMENTS"].ToString());
							}
							s.Append("<td align=\"right\" valign=\"top\" width=60 NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (row["VS_ACTION"].ToString() != string.Empty) {
								s.Append(row["VS_ACTION"].ToString());
								s.Append(": ");
							}
							s.Append("&nbsp;</FONT></td>");
						}
						
						
						s.Append("<td valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
						// &nbsp; is written only when both the vitals comment and the procedure
						// comment are empty.
						if (row["VS_COMMENT"].ToString() == string.Empty && comments == string.Empty) {
							s.Append("&nbsp;");
						}
						// The vitals comment prints only on the first row of an event, while the
						// procedure comment is appended on every row of that event.
						if (eventID != itemCountSaved) {
							s.Append(HtmlText(row["VS_COMMENT"].ToString()));
						}
						s.Append(comments + "</FONT></td>");
						
						// Assessed-by is matched against the four crew ids in order and printed as
						// CRW1 to CRW4; "-1" prints OTH and any other value a blank.
						if (ActiveItemCount("ASSESSED_BY", sqlPR) != 0) {
		            		s.Append("<td align=\"center\" valign=\"top\"><FONT FACE=\"COURIER\" SIZE=\"-4\">"); 	    			
							if (row["ASSESSED_BY"].ToString() == mainPR["CREW1"].ToString()) {
								s.Append("CRW1");
			            	}else if (row["ASSESSED_BY"].ToString() == mainPR["CREW2"].ToString()) {
								s.Append("CRW2");
			            	}else if (row["ASSESSED_BY"].ToString() == mainPR["CREW3"].ToString()) {
								s.Append("CRW3");
			            	}else if (row["ASSESSED_BY"].ToString() == mainPR["CREW4"].ToString()) {
								s.Append("CRW4");
			            	}else if (row["ASSESSED_BY"].ToString() == "-1" ) {
								s.Append("OTH"); 	    		
			            	}else {
			            		s.Append("&nbsp;");
			            	}
							s.Append("</FONT></td>");
						}

						// Saving the id after the row is written lets the next row compare against
						// it.
						itemCountSaved= eventID;						
					}	
					// Closes the last row, the inner grid, its cell and the outer activity table.
					s.Append("</tr>");		
					s.Append("</TABLE>");
					s.Append("</td></tr>");
					s.Append("</TABLE>");
					// Legend for the asterisk column header, added only when that column was
					// shown.
					if (ActiveItemCount("ASSESSED_BY", sqlPR) != 0) {
    						s.Append("<DIV STYLE=\"font:8pt\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><I>* Assessment made by</I></FONT></DIV>"); 	    			
    					}					
			}

    	s.Append("<BR>");
    	
    	if (m_falseFlag) {
    		s.Append("<DIV ALIGN=\"LEFT\"><FONT FACE=\"COURIER\" SIZE=\"-4\"><b>Patient Belongings: </b>&nbsp;" + ctlPR["belongings"].ToString() + "</FONT></DIV>"); 	    			    		
    	}
    		return s;
    	}
    	
    	/// <summary>
    	/// Closes the activity cell opened at the end of Print12, writes signature lines for crew
    	/// members SignChart approves and for the physicians the flags require, then closes the
    	/// page table and the document.
    	/// </summary>
    	public System.Text.StringBuilder Print14() {
    		System.Text.StringBuilder s = new System.Text.StringBuilder();
    		
    		DataRow mainPR = m_pdi.PRMain(m_parentPRID);
    		DataRow ctlPR= m_pdi.PRMain(m_prID, m_parentPRID);

			// Closes the cell and row that Print12 opened for the activity log.
			s.Append("</TD></TR>"); 
    		
    		/*
    		** Comments Section
    		*/
			s.Append("<TR><TD>"); 
			s.Append("<BR>"); 
			s.Append("</TD></TR>"); 

			s.Append("<TR><TD>"); 
			s.Append("<p>");
			s.Append("<TABLE CLASS=\"p\" align=left border=0 cellspacing=0>");
			  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
			  	
			  	// A crew slot gets a signature line when its id is non-empty and SignChart
			  	// approves that user for m_serviceID; two blank rows before it leave writing
			  	// space.
			  	if (mainPR["CREW1"].ToString() != string.Empty && m_pdi.SignChart(mainPR["CREW1"].ToString(), m_serviceID)) { 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">" + m_pdi.UsersGetNameLastFirst(mainPR["CREW1"].ToString()) + "</FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp;");
				  	if (m_falseFlag) {
				  		s.Append("<I>Electronically Signed on "); 
				  	}else {
				  		s.Append("______________________________________________"); 
				  	}
				  	s.Append("</FONT></td></tr>"); 
				}
			  	if (mainPR["CREW2"].ToString() != string.Empty && m_pdi.SignChart(mainPR["CREW2"].ToString(), m_serviceID)) { 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">" + m_pdi.UsersGetNameLastFirst(mainPR["CREW2"].ToString()) + "</FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp;");
				  	if (m_falseFlag) {
				  		s.Append("<I>Electronically Signed on "); 
				  	}else {
				  		s.Append("______________________________________________"); 
				  	}
				  	s.Append("</FONT></td></tr>"); 
				}
			  	if (mainPR["CREW3"].ToString() != string.Empty && m_pdi.SignChart(mainPR["CREW3"].ToString(), m_serviceID)) { 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">" + m_pdi.UsersGetNameLastFirst(mainPR["CREW3"].ToString()) + "</FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp;");
				  	if (m_falseFlag) {
				  		s.Append("<I>Electronically Signed on "); 
				  	}else {
				  		s.Append("______________________________________________"); 
				  	}
				  	s.Append("</FONT></td></tr>"); 
				}
			  	if (mainPR["CREW4"].ToString() != string.Empty && m_pdi.SignChart(mainPR["CREW4"].ToString(), m_serviceID)) { 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">" + m_pdi.UsersGetNameLastFirst(mainPR["CREW4"].ToString()) + "</FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp;");
				  	if (m_falseFlag) {
				  		s.Append("<I>Electronically Signed on "); 
				  	}else {
				  		s.Append("______________________________________________"); 
				  	}
				  	s.Append("</FONT></td></tr>"); 
				}
				// The medical director and receiving physician lines are blank signature lines
				// added purely by data-point flags, with no name.
				if (m_dpMdRefSignature) {
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 			  	
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">Medical Director: </FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp; ______________________________________________</FONT></td></tr>");
				}
				if (m_dpMdRecSignature) {
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 
				  	s.Append("<TR><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;</FONT></TD></TR>"); 			  	
				  	s.Append("<tr><td align=right><FONT FACE=\"COURIER\" SIZE=\"-4\">Receiving Physician: </FONT></td>"); 
				  	s.Append("<td align=left><FONT FACE=\"COURIER\" SIZE=\"-4\">&nbsp;&nbsp; ______________________________________________</FONT></td></tr>");
				}
				
				// Closes the signature table and its page row.
				s.Append("</TABLE>"); 			
				s.Append("</TD></TR>"); 
				
			/*
			** Disclaimer
			*/
			if (m_falseFlag) {
				s.Append("<TR><TD CLASS=\"p\">"); 
		    		s.Append("<B><U>DISCLAIMER</U></B><BR>");
		    		s.Append(m_fontPre + m_pdi.Services["DISCLAIMER"].ToString());					  	    			
		    		s.Append("<P>");
				s.Append("</FONT></TD></TR>"); 
		    	}
	    		
	    		
	    		/*
	    		** Confidentiality
	    		*/
	    		if (m_falseFlag) {
				s.Append("<TR><TD STYLE=\"color:red\" CLASS=\"p\">\");"); 
		    		s.Append("<FONT FACE=\"COURIER\" SIZE=\"-4\"><B><U>NOTICE OF CONFIDENTIALITY</U></B><BR>");
		    		s.Append("This document is intended only for the individual or entity to which it is "); 
		    		s.Append("addressed and may contain information that is privileged, confidential and exempt "); 
		    		s.Append("from disclosure under the applicable law, transmission is for peer review purposes "); 
		    		s.Append("only. If the reader of this document is not the intended recipient, or the employee "); 
		    		s.Append("or agent responsible for delivering the communication to the intended recipient, "); 
		    		s.Append("you are hereby notified that any dissemination, distribution, or copy of this "); 
		    		s.Append("information is strictly prohibited. If you have received this communication in "); 
		    		s.Append("error, please immediately notify by return e-mail or by telephone.");
		    		s.Append("<P>");
		    		s.Append("The information displayed in this document was prepared at "); 
		    		s.Append(System.DateTime.Now.ToString("HH:mm"));
		    		s.Append("on "); 
		    		s.Append(System.DateTime.Now.ToShortDateString());
		    		s.Append(". Addendums may have been attached to this record "); 
		    		s.Append("since this time. For updated information please contact "); 
		    		s.Append(m_pdi.Services["SERVICE_NAME"].ToString()); 
		    		if (m_pdi.Services["SERVICE_PHONE1"].ToString() != string.Empty) {
			    		s.Append(m_pdi.Services["SERVICE_PHONE1"].ToString()); 
			    	}
			    	s.Append(".");
				s.Append("</FONT></TD></TR>"); 	    					
				s.Append("</TABLE>");
			}
    		
			// Closes the centering block, body and document opened in Print1.
			s.Append("</CENTER>\n"); 
			s.Append("</body>\n"); 
			s.Append("</html>\n"); 
    		
    		return s;
    	}


    	/*
    	** Private Functions
    	*/
    	private bool ListFind(string[] list, string valueToFind) {
    		// Exact, case-sensitive comparison against each element; for example ["12", " 40"]
    		// does not contain "40".
    		foreach (string t in list) {
    			if ((valueToFind == t)) { 
    				return true;
    			}
    		}
    		return false;
    	}
    	
    	/// <summary>
    	/// Walks the lookup table in its own row order and collects NAME for each row whose ID
    	/// string appears in activeItems, joined by commas with no spaces. Example: IDs "2","5"
    	/// against rows (2,"A"), (3,"B"), (5,"C") gives "A,C". Items not in the table are dropped
    	/// and an empty match gives "".
    	/// </summary>
    	private string ValueList(DataTable dtData, string[] activeItems) {
    		string list = string.Empty;
    		foreach (DataRow row in dtData.Rows) {
				if (Array.IndexOf(activeItems, row["ID"].ToString()) >= 0) {
    				if (list != string.Empty) {
    					list += ",";
    				}
    				list += row["NAME"].ToString();
    			}    			
    		}    			    		
    		return list;
    	}
    	
    	/// <summary>
    	/// Counts rows whose value in columnName is not an empty string; DBNull counts as empty
    	/// because its ToString is "". An empty array gives 0. The column must exist on every row,
    	/// since the DataRow indexer throws for an unknown name.
    	/// </summary>
    	private int ActiveItemCount(string columnName, DataRow[] dataSource) {
    		ArrayList itemCount = new ArrayList();
    		for (int i = 0; i != dataSource.Length; i++) {
    			if (dataSource[i][columnName].ToString() != string.Empty) {
    				itemCount.Add(dataSource[i][columnName].ToString());
    			}
    		}
    		return itemCount.Count;
    	}
    	
    	/// <summary>
    	/// Escapes the four HTML-significant characters. The ampersand is replaced first so the
    	/// entities made by the later replacements are not escaped again; for example "a&lt;b &amp;
    	/// c" becomes "a&amp;lt;b &amp;amp; c". A null value throws.
    	/// </summary>
    	private static string HtmlText(string value) {
    		return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
    	}

    	/// <summary>
    	/// Converts a column value to bool without throwing: numeric values are true when non-zero,
    	/// boolean values as stored, and DBNull, empty or unparsable values give false. A string
    	/// such as "1" is not accepted by Convert.ToBoolean and also yields false.
    	/// </summary>
    	private bool BoolTest(object dataSource) {
    		bool result; 
    		if (dataSource == System.DBNull.Value) { 
    			result = false; 
    		}
    		try {
    			// Convert.ToBoolean throws for DBNull as well, so the catch is what produces false
    			// for null columns.
    			result = System.Convert.ToBoolean(dataSource); 
    		}catch (Exception) {
    			result = false; 
    		}
    		return result;
    	}    	
	}
}
