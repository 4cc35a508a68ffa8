using System.Xml.Xsl;
using nemsis3Transfer.NEMSISv3WS;
using nemsis3Transfer.TorriDex;
using System.Net.Http;
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Security.Cryptography;
using Amazon.S3;
using Amazon.S3.Model;
using S3.Client;
using Oracle.ManagedDataAccess.Client;
using Amazon.Util;
using Schematron.Services;
using Schematron.XmlModel;
using Schematron.Models;
using Nemsis.Common.Helpers;
using Nemsis.Base.Schema;
using Nemsis.Common.Validation;

namespace nemsis3Transfer
{
    public enum TRANSFERMODE
    {
        SUBMIT = 0,
        STATUSCHECK = 1
    }

    /// <summary>
    /// Numbering starts at one, so the default value zero has no named member.
    /// </summary>
    public enum STATEFILEMODE
    {
        SINGLE = 1,
        COMPOSITE = 2
    }

    public enum EXTRACTTYPE
    {
        BY_WEB_SERVICE = 1,
        BY_SERVICE = 2
    }

    /// <summary>
    /// The members carry fixed, non-sequential numbers, so adding a member or reordering them must
    /// not change the existing values.
    /// </summary>
    public enum REQUESTDATASCHEMA
    {
        EMS = 61,
        DEM = 62,
        PARTIAL = 461
    }

    /// <summary>
    /// DISABLED is zero, so an uninitialised value means disabled.
    /// </summary>
    public enum ENABLEDMODE
    {
        DISABLED,
        SUBMIT_AND_CHECK,
        SUBMIT_ONLY,
        CHECK_ONLY
    }

    /// <summary>
    /// No member equals zero, so an unset field of this type holds a value with no name here.
    /// </summary>
    public enum TRANSFERFLAG
    {
        DO_NOT_TRANSFER = -1,
        NORMAL = 1,
        FORCETRANSFER = 2
    }

    /// <summary>
    /// Service status codes: zero means pending, one means success and every negative value is a
    /// failure. Keep each number exactly as it is, because these are the codes the service reports.
    /// </summary>
    public enum NEMSISWS_ERROR_CODE
    {
        PENDING = 0,
        INVALID_USERNAME = -1,
        OPERATION_PERMISSION_DENIED = -2,
        ORGANIZATION_PERMISSION_DENIED = -3,
        INVALID_PARAMETER_VALUE = -4,
        INVALID_PARAMETER_COMBINATION = -5,
        GENERIC_SERVER_ERROR = -20,
        SERVER_ERROR_DB_CONNECTION = -21,
        SERVER_ERROR_IO = -22,
        FAILED_IMPORT_ALREADY_ON_SERVER = -11,
        XML_VALIDATION_FAILURE = -12,
        FATAL_SCHEMATRON = -13,
        ERROR_SCHEMATRON = -14,
        ETL_VIOLATION = -15,
        BI_RULE_VIOLATION = -16,
        SIZE_LIMIT_EXCEEDED = -30,
        SUCCESS = 1
    }

    /// <summary>
    /// Zero means no export was attempted, which is different from a pending export (-9).
    /// </summary>
    public enum NEMSISWS_EXPORT_CODE
    {
        NO_ATTEMPTED_EXPORT = 0,
        EXPORT_REQUEST_PENDING = -9,
        SUCCESS = 1,  //export file created successfully
        FAILED_GENERATION = -1,  //your export generator was run and it failed
        FAILED_REGENERATION = -2,  //your regeneration request failed for some reason
        NOT_EXPORTABLE = -999,    //the data is not exportable either automatically or manually
        UNKNOWN_STATUS = -8    //you encountered an unknown status case
    }

}
