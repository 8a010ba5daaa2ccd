using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [Guid("2A915101-9867-41CB-9C3A-F7DA044AE95E")]
    [ComImport]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [Guid("456E9B37-3D54-4D0C-BB13-E9C7EC8C862B")]
    [ComImport]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [Guid("3DA93104-475D-444C-B195-BC4B5508B644")]
    [ComImport]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
