/*
 * Holds only named integer constants and no state, methods or call order. Callers use them as
 * codes in SECS/GEM style equipment messaging: spooling and limit states, carrier, reticle-pod and
 * substrate states, host command numbers, attribute indices and format selectors. Each commented
 * group is its own numbering scheme, and most restart at 0. The same number therefore recurs
 * across groups, and a value only has meaning together with the group the caller takes it from.
 * Every member is a C# const, so its value is compiled into each caller, and changing one here
 * takes effect elsewhere only after those callers are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CaltaRa
{
    /// <summary>
    /// Although this class is not static, it declares only const members, so code reads them
    /// through the type name, such as prilavel_const.ST_COMMUNICATING, and never needs an instance.
    /// </summary>
    public class prilavel_const
    {
        /* API log mode */
        public const int PRILAVEL_NORMAL_LOG = 0;       /* normal log mode */
        /// <summary>
        /// The two log modes are 0 for normal and 1 for daily, and nothing else in this class
        /// shares the PRILAVEL_ prefix.
        /// </summary>
        public const int PRILAVEL_DAILY_LOG = 1;       /* daily log mode */

        /* for Communication Excetpion Report(S5F1) */
        public const int CEX_RSV_COMMUNICATING = 0;	  // "CommunicatingStateOn"  
        /// <summary>
        /// The communication exception reasons run 0 to 2, one per quoted label, so a new reason
        /// would take 3.
        /// </summary>
        public const int CEX_RSV_SPOOL_END = 1;		  // "SpoolingEnd"          
        public const int CEX_RSV_LIMIT = 2;		  // "LimitTripped"       

        /* for Equipment S/W Revision Code (ECIDX_RSV_SOFTREV) */
        public const int ECX_RSV_MDLN = 0;	  // "MDLN" 
        /// <summary>
        /// The ECX_ indices form one space across two headings, 0 and 1 here and 2 to 5 below. A
        /// new entry must take 6 rather than restart at 0, or it would clash with MDLN.
        /// </summary>
        public const int ECX_RSV_SOFTREV = 1;	  // "SOFTREV" 

        /* for Equipment parameter (ECIDX_RSV_SPOOL) */
        public const int ECX_RSV_SPOOL_MAX = 2;	  // "SpoolMaxCount" 
        /// <summary>
        /// This entry continues the ECX_ numbering after SOFTREV instead of starting a new group.
        /// </summary>
        public const int ECX_RSV_SPOOL_OVERWRITE = 3;	  // "SpoolOverWrite"
        public const int ECX_RSV_INIT_COMMSTATE = 4;     // "InitCommState"
        public const int ECX_RSV_SPOOL_ENABLE = 5;       // "SpoolEnable"

        /* for Status Variable(SVIDX_RSV_SPOOL) */
        public const int SVX_RSV_CLOCK = 0;		// "RSV_CLOCK" length 16 
        /// <summary>
        /// The eleven status variable indices run 0 to 10 without a gap. The trailing comments give
        /// field lengths, for example 16 for the clock and 4 for the spool totals, and
        /// RSV_LIMIT_DVVAL lists none.
        /// </summary>
        public const int SVX_RSV_COMMUNICATING = 1;		// "RSV_COMMUNICATING" length 1 
        public const int SVX_RSV_SPOOL_STATE = 2;		// "RSV_SPOOL_STATE" length 1  
        public const int SVX_RSV_SPOOL_TOTAL = 3;		// "RSV_SPOL_TOTAL" length 4 
        public const int SVX_RSV_SPOOL_ACTUAL = 4;		// "RSV_SPOOL_ACTUAL" length 4 
        public const int SVX_RSV_SPOOL_STIME = 5;		// "RSV_SPOOL_STIME" length 16 
        public const int SVX_RSV_SPOOL_FTIME = 6;		// "RSV_SPOOL_FTIME" length 16 
        public const int SVX_RSV_LIMIT_VID = 7;		// "RSV_LIMIT_VID" length 8 
        public const int SVX_RSV_LIMIT_DVVAL = 8;		// "RSV_LIMIT_DVVAL"
        public const int SVX_RSV_LIMIT_ID = 9;		// "RSV_LIMIT_ID" length 12 
        public const int SVX_RSV_LIMIT_DIR = 10;		// "RSV_LIMIT_DIR" length(UP/DOWN) 

        /* state of Spooling */
        public const int ST_COMM_DISABLED = 0;	   // "COMMUNICATION DISABLED"
        /// <summary>
        /// The six spooling and communication states are the distinct values 0 through 5.
        /// </summary>
        public const int ST_COMM_ENABLED = 1;	   // "COMMUNICATION ENABLED" 
        public const int ST_NOT_COMMUNICATING = 2;	   // "NOT COMMUNICATING" 
        public const int ST_WAIT_CRA = 3;	   // "WAIT CRA"
        public const int ST_WAIT_DELAY = 4;	   // "WAIT DELAY"
        public const int ST_COMMUNICATING = 5;	   // "COMMUNICATING"

        /* Report Attribute */
        public const int RP_ATTR_V = 0;	// "V  (Data Value)" 
        /// <summary>
        /// Report attributes are 0 for a data value, 1 for a status variable and 2 for an equipment
        /// constant.
        /// </summary>
        public const int RP_ATTR_SV = 1;	// "SV (Status Variable)" 
        public const int RP_ATTR_EC = 2;	// "EVC (Equipment Constant)" 

        /* State of Limit Monitoring */
        public const int ST_LIMIT_RESET = 0;		// "Reset".   
        /// <summary>
        /// Limit monitoring state and limit direction are separate codes, so a value of 0 means
        /// Reset in the state and Up in the direction.
        /// </summary>
        public const int ST_LIMIT_IN_RANGE = 1;		// "In Range".    
        public const int ST_LIMIT_OUT_RANGE = 2;	// "Out of Range".    

        /* Direction of Limit Monitoring */
        public const int DIR_LIMIT_UP = 0;		// "Up Limit Violation". 
        public const int DIR_LIMIT_DOWN = 1;		// "Down Limit Violation".

        /* PRODUCT CARRIER TYPE */
        public const int CAR_PRODUCT = 0;		// "PRODUCT"
        /// <summary>
        /// The quoted carrier type labels are padded with spaces to the seven-character width of
        /// "PRODUCT".
        /// </summary>
        public const int CAR_TEST = 1;		// "TEST   "
        public const int CAR_DUMMY = 2;		// "DUMMY  "
        public const int CAR_FILLER = 3;		// "FILLER "

        /* Carrier ID Status */
        public const int CAR_ID_NOT_READ = 0;		// "ID NOT READ"
        /// <summary>
        /// The carrier ID, access and substrate map statuses each use 0 to 3. For example, a bare 2
        /// can mean ID VER OK, Complete or Verification OK, depending on which status it came from.
        /// </summary>
        public const int CAR_ID_READ = 1;		// "ID READ" 
        public const int CAR_ID_VER_OK = 2;		// "ID VER OK"
        public const int CAR_ID_VER_FAIL = 3;		// "ID VER FAIL"

        /* Carrier Access Status */
        public const int CAR_NOT_ACCESSED = 0;	// "Not Accessed"   
        public const int CAR_IN_ACCESS = 1;		// "In Access"      
        public const int CAR_COMPLETE = 2;		// "Complete"       
        public const int CAR_STOPPED = 3;		// "Stopped"        

        /* Substrate ID Status */
        public const int CAR_SMAP_NOTREAD = 0;	// "Not Read"       
        public const int CAR_SMAP_READ = 1;		// "Read"           
        public const int CAR_SMAP_VER_OK = 2;	// "Verification OK"
        public const int CAR_SMAP_VER_FAILED = 3;	// "Verification Failed"

        //  HCACK
        public const int ERC_OK = 0;
        /// <summary>
        /// The HCACK result codes run 0 to 11, with 0 as the single success value ERC_OK and every
        /// other value naming a particular error.
        /// </summary>
        public const int ERC_OBJ_ERROR = 1;
        public const int ERC_TARGET_OBJ_ERROR = 2;
        public const int ERC_OBJ_INSTANCE_ERROR = 3;
        public const int ERC_OBJ_ATTR_ERROR = 4;
        public const int ERC_OBJ_RO_ERROR = 5;
        public const int ERC_OBJ_TYPE_ERROR = 6;
        public const int ERC_OBJ_ATTRVAL_ERROR = 7;
        public const int ERC_SYNTAX_ERROR = 8;
        public const int ERC_OBJ_CHECK_ERROR = 9;
        public const int ERC_INVALID = 10;
        public const int ERC_OBJ_BUSY_ERROR = 11;

        // Obj_Type
        public const int OBJ_ControlJob = 0;
        /// <summary>
        /// The three object types run 0 to 2, and each one selects which ATTR_ group below applies.
        /// </summary>
        public const int OBJ_Carrier = 1;
        public const int OBJ_Substrate = 2;

        //  Common event reports
        // ControlJob
        public const int ATTR_CJ_State = 0;

        // Carrier
        public const int ATTR_CarIdStatus = 0;
        /// <summary>
        /// The ATTR_ numbers are counted separately for each object type. ATTR_CJ_State,
        /// ATTR_CarIdStatus and ATTR_SubstIdStatus are all 0, so an attribute number must be paired
        /// with an OBJ_ value.
        /// </summary>
        public const int ATTR_CarAccessStatus = 1;
        public const int ATTR_CarSlotMapStatus = 2;
        public const int ATTR_CarlocationID = 3;

        // Substrate
        public const int ATTR_SubstIdStatus = 0;
        public const int ATTR_SubstLocId = 1;
        public const int ATTR_SubstMid = 2;

        //  remote commands
        /* Carrier */
        public const int CA_Bind = 0;
        /// <summary>
        /// The CA_ prefix covers two schemes: carrier commands 0 to 11 and carrier attributes 0 to
        /// 10. For instance, CA_CancelBind and CA_ObjId are both 1.
        /// </summary>
        public const int CA_CancelBind = 1;
        public const int CA_CancelCarrier = 2;
        public const int CA_CancelCarrierAtPort = 3;
        public const int CA_CancelCarrierNotification = 4;
        public const int CA_CancelCarrierOut = 5;
        public const int CA_CarrierIn = 6;
        public const int CA_CarrierNotification = 7;
        public const int CA_CarrierOut = 8;
        public const int CA_CarrierReCreate = 9;
        public const int CA_CarrierRelease = 10;
        public const int CA_ProceedWithCarrier = 11;

        //  Attribute List for Carrier
        public const int CA_ObjType = 0;
        public const int CA_ObjId = 1;
        public const int CA_Capacity = 2;
        public const int CA_CarrierAccessingStatus = 3;
        public const int CA_CarrierIDStatus = 4;
        public const int CA_ContentMap = 5;
        public const int CA_LocationID = 6;
        public const int CA_SlotMap = 7;
        public const int CA_SlotMapStatus = 8;
        public const int CA_SubStrateCount = 9;
        public const int CA_Usage = 10;
        //  remote commands
        // ReticlePod 

        public const int POD_Bind = 0;
        /// <summary>
        /// The twenty reticle pod commands run 0 to 19 in one sequence, and the pod attribute list
        /// below restarts at 0.
        /// </summary>
        public const int POD_CancelPod = 1;
        public const int POD_CancelPodNotification = 2;
        public const int POD_CancelPodOut = 3;
        public const int POD_CancelPodAtPort = 4;
        public const int POD_CancelBind = 5;
        public const int POD_Clamp = 6;
        public const int POD_ClosePod = 7;
        public const int POD_IndexDown = 8;
        public const int POD_IndexUp = 9;
        public const int POD_OpenPod = 10;
        public const int POD_PodComplete = 11;
        public const int POD_PodIn = 12;
        public const int POD_PodNotification = 13;
        public const int POD_PodOut = 14;
        public const int POD_PodRelease = 15;
        public const int POD_PodTagReadData = 16;
        public const int POD_PodTagWriteData = 17;
        public const int POD_ProceedWithPod = 18;
        public const int POD_Unclamp = 19;

        //  Attribute List for ReticlePod
        public const int POD_ObjType = 0;
        public const int POD_ObjId = 1;
        public const int POD_Capacity = 2;
        public const int POD_ReticlePodAccessingStatus = 3;
        public const int POD_PodIDStatus = 4;

        /// <summary>
        /// This entry continues the pod attribute numbering after the blank line, so the attributes
        /// run 0 to 9 without a gap.
        /// </summary>
        public const int POD_ContentMap = 5;
        public const int POD_ReticlePodLocationID = 6;
        public const int POD_ReticlePodLockingStatus = 7;
        public const int POD_SlotMap = 8;
        public const int POD_SlotMapStatus = 9;

        //  remote commands
        // SVCR 
        public const int SVCR_CancelMoveReticle = 0;
        /// <summary>
        /// The SVCR commands are 0 to 5. The RTC_ group further down reuses the first five names
        /// with the same numbers but has no ProceedWithReticle entry.
        /// </summary>
        public const int SVCR_MoveReticle = 1;
        public const int SVCR_OkToUseReticle = 2;
        public const int SVCR_RejectReticle = 3;
        public const int SVCR_Re_qualifyReticle = 4;
        public const int SVCR_ProceedWithReticle = 5;

        //  Attribute List for StorageVehicleCarrierReticle
        public const int SVCRP_ReticleID = 0;
        /// <summary>
        /// These transfer attributes, 0 to 5, carry the same names and numbers as the RTCPN_ group
        /// below.
        /// </summary>
        public const int SVCRP_PortID = 1;
        public const int SVCRP_DestinationLocation = 2;
        public const int SVCRP_SourceLocation = 3;
        public const int SVCRP_QualificationIntervalTime = 4;
        public const int SVCRP_Status = 5;
        // Recipe Statu
        public const int RCPST_SETUP = 0;
        /// <summary>
        /// The recipe states run 0 to 3.
        /// </summary>
        public const int RCPST_READY = 1;
        public const int RCPST_SELECTING = 2;
        public const int RCPST_STOP = 3;
        // Processing Statu
        public const int PRST_QUEUED = 0;
        /// <summary>
        /// The ten processing states run 0 to 9 in one sequence.
        /// </summary>
        public const int PRST_SETTING_UP = 1;
        public const int PRST_WAITING_FOR_START = 2;
        public const int PRST_PROCESSING = 3;
        public const int PRST_PROCESS_COMPLETE = 4;
        public const int PRST_RESERVED = 5;
        public const int PRST_PAUSING = 6;
        public const int PRST_PAUSED = 7;
        public const int PRST_STOPPING = 8;
        public const int PRST_ABORTING = 9;

        // E40 APPLICABILITY
        public const int MF_CARRIER = 13;
        /// <summary>
        /// Unlike the groups around them, these two entries are fixed at 13 and 14 rather than
        /// starting at 0.
        /// </summary>
        public const int MF_MATERIAL = 14;

        // E40 Helper Class
        // ControlJob Attributes
        public const int EN_ControlJob = 0;       // List
        public const int EN_Substrate = 1;       // List
        /// <summary>
        /// EN_xxx2 fills index 2 so that the ControlJob group has three consecutive slots.
        /// </summary>
        public const int EN_xxx2 = 2;

        //  Substrate Attributes
        public const int EN_ObjID = 0; // string
        /// <summary>
        /// The EN_ attribute indices run 0 to 11, and the trailing comments record each value's
        /// kind as string, list or transaction. EN_ObjID is 0, the same as EN_ControlJob above.
        /// </summary>
        public const int EN_CarrierInputSpec = 1; // String
        public const int EN_CurrentPRJob = 2; // List
        public const int EN_DataCollectionPlan = 3; // String
        public const int EN_MtrlOutByStatus = 4; // List
        public const int EN_MtrlOutSpec = 5; // List
        public const int EN_PauseEvent = 6; // List
        public const int EN_ProcessingCtrlSpec = 7; // List
        public const int EN_ProcessingOrderMgmt = 8; // List
        public const int EN_PRJobStatusList = 9; // List
        public const int EN_StartMethod = 10; // Transaction
        public const int EN_State = 11; // Transaction

        //  remote commands
        public const int CJ_Start = 1;
        /// <summary>
        /// The control job commands start at 1 and end at 8. No CJ_ entry is 0, so a zero command
        /// matches none of them.
        /// </summary>
        public const int CJ_Pause = 2;
        public const int CJ_Resume = 3;
        public const int CJ_Cancel = 4;
        public const int CJ_Deselect = 5;
        public const int CJ_Stop = 6;
        public const int CJ_Abort = 7;
        public const int CJ_CJHOQ = 8;

        //  Attribute List for Substrate
        public const int SO_ObjID = 16;
        /// <summary>
        /// The substrate attribute numbers start at 16 and run to 29, fourteen entries, so they
        /// never coincide with the 0 to 11 EN_ indices.
        /// </summary>
        public const int SO_AcquiredID = 17;
        public const int SO_BatchLocID = 18;
        public const int SO_LotID = 19;
        public const int SO_MaterialStatus = 20;
        public const int SO_SubstDestination = 21;
        public const int SO_SubstHistory = 22;
        public const int SO_SubstIDStatus = 23;
        public const int SO_SubstLocID = 24;
        public const int SO_SubstProcState = 25;
        public const int SO_SubstSource = 26;
        public const int SO_SubstState = 27;
        public const int SO_SubstType = 28;
        public const int SO_SubstUsage = 29;

        /* Remote Commands */

        public const int SC_CancelSubstrate = 1;
        /// <summary>
        /// The substrate commands run 1 to 4, and none of them is 0.
        /// </summary>
        public const int SC_ChangeSubstrateState = 2;
        public const int SC_ProceedWithSubstrate = 3;
        public const int SC_UpdateSubstrateObject = 4;

        // E90 Substrate Tracking
        public const int RTC_CancelMoveReticle = 0;
        /// <summary>
        /// These five command numbers equal the SVCR_ ones with the same names, 0 to 4.
        /// </summary>
        public const int RTC_MoveReticle = 1;
        public const int RTC_OktoUseReticle = 2;
        public const int RTC_RejectReticle = 3;
        public const int RTC_Re_qualifyReticle = 4;

        // Substrate Tracking Carrier transfer attributes
        public const int RTCPN_ReticleID = 0;
        /// <summary>
        /// The same six transfer attribute numbers, 0 to 5, appear here as in the SVCRP_ group.
        /// </summary>
        public const int RTCPN_PortID = 1;
        public const int RTCPN_DestinationLocation = 2;
        public const int RTCPN_SourceLocation = 3;
        public const int RTCPN_QualificationIntervalTime = 4;
        public const int RTCPN_Status = 5;


        /// <summary>
        /// The buffer size is 64 times 1024, which is 65536.
        /// </summary>
        public const int LIST_BUFF_SIZE = 64 * 1024;

        /* H/W Err Code */
        public const int EI_NO_FILE = 100;

        //  remote commands
        public const int CMD_ERC_abort = 0;
        /// <summary>
        /// The CMD_ERC_ commands run 0 to 10. Despite the shared prefix they are not HCACK codes:
        /// CMD_ERC_cancel is 1, the same number as ERC_OBJ_ERROR.
        /// </summary>
        public const int CMD_ERC_cancel = 1;
        public const int CMD_ERC_infoupdate = 2;
        public const int CMD_ERC_pause = 3;
        public const int CMD_ERC_resume = 4;
        public const int CMD_ERC_stage = 5;
        public const int CMD_ERC_stagedelete = 6;
        public const int CMD_ERC_transfer = 7;
        public const int CMD_ERC_pp_select = 8;
        public const int CMD_ERC_start = 9;
        public const int CMD_ERC_stop = 10;

        // Substrate State
        public const int RTC_ST_RETICLE_NOT_PRESENT = 0;
        /// <summary>
        /// The reticle states run 0 to 7.
        /// </summary>
        public const int RTC_ST_WAITING_QUALIFICATION = 1;
        public const int RTC_ST_READING_ID = 2;
        public const int RTC_ST_QUALIFIED = 3;
        public const int RTC_ST_IN_USE = 4;
        public const int RTC_ST_REJECTED = 5;
        public const int RTC_ST_RETICLE_WAITING_FOR_HOST = 6;
        public const int RTC_ST_PARTICLE_INSPECTION = 7;
        /// <summary>
        /// Allocation is a separate 0 and 1 pair under the same heading, so RTC_NOT_ALLOCATED
        /// equals RTC_ST_RETICLE_NOT_PRESENT numerically.
        /// </summary>
        public const int RTC_NOT_ALLOCATED = 0;
        public const int RTC_ALLOCATED = 1;

        // Reticle Pod State

        public const int POD_ST_ID_NOT_READ = 0;
        /// <summary>
        /// The pod ID states run 0 to 3, and the access, lock and slot map values below each
        /// restart at 0.
        /// </summary>
        public const int POD_ST_WAITING_FOR_HOST = 1;
        public const int POD_ST_VERIFICATION_OK = 2;
        public const int POD_ST_VAERIFICATION_FAILED = 3;
        public const int POD_ACC_NOT_AVAILABLE = 0;
        public const int POD_ACC_AVAILABLE = 1;
        public const int POD_ACC_IN_ACCESS = 2;
        public const int POD_ACC_COMPLETE = 3;
        public const int POD_LOCK_NOT_LOCKED = 0;
        /// <summary>
        /// The lock status has three values, 0 to 2.
        /// </summary>
        public const int POD_LOCK_RELEASED_AND_LOCKED = 1;
        public const int POD_LOCK_HOLD = 2;
        public const int POD_SLOTMAP_UNDEFINED = 0;
        /// <summary>
        /// The slot map contents use 0 to 2, with 0 for undefined.
        /// </summary>
        public const int POD_SLOTMAP_EMPTY = 1;
        public const int POD_SLOTMAP_OCCUPIED = 2;
        /* Superior to Pod in Sub-state Machine */
        public const int POD_SLOTMAP_ST_NOT_READ = 0;
        /// <summary>
        /// The slot map verification states reuse 0 to 3, the same numbers as the pod ID states.
        /// </summary>
        public const int POD_SLOTMAP_ST_WAITING_FOR_HOST = 1;
        public const int POD_SLOTMAP_ST_VERIFICATION_OK = 2;
        public const int POD_SLOTMAP_ST_VERIFICATION_FAILED = 3;


        public const int X_FMT_ALID = 0;
        /// <summary>
        /// The eighteen format selectors run 0 to 17 without a gap, so an array indexed by them
        /// needs 18 entries, with X_FMT_ERRCODE in the last slot.
        /// </summary>
        public const int X_FMT_VID = 1;
        public const int X_FMT_ECID = 2;
        public const int X_FMT_DVID = 3;
        public const int X_FMT_SVID = 4;
        public const int X_FMT_LIMITID = 5;
        public const int X_FMT_TRID = 6;
        public const int X_FMT_SMPLN = 7;
        public const int X_FMT_RPID = 8;
        public const int X_FMT_CEID = 9;
        public const int X_FMT_DATAID = 10;
        public const int X_FMT_PPID = 11;
        public const int X_FMT_PPBODY = 12;
        public const int X_FMT_LENGTH = 13;
        public const int X_FMT_PTN = 14;
        public const int X_FMT_DATALENGTH = 15;
        public const int X_FMT_OPID = 16;
        public const int X_FMT_ERRCODE = 17;
    }




}
