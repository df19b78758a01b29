/*
 * Holds a probe's identity, calibration and electrical limit values as one value type that cannot
 * change after it is built. The full constructor copies fourteen arguments into fourteen private
 * fields, and the one-argument constructor keeps only the probe status and sets every other field
 * to zero or an empty string. Each property only returns its field and none has a setter, so a
 * changed header means building a new one.
 */
using System ;
namespace Zalrotor.LogicAnalyzer.TpiNet
{

/// <summary>
/// As a struct, new LAProbeHeader() or default(LAProbeHeader) leaves the string fields null rather
/// than empty, unlike the one-argument constructor.
/// </summary>
[Serializable()]
public struct LAProbeHeader
{
    private LAProbeHeaderStatus m_probeStatus ;
    private int m_version ;
    private string m_typeName ;
    private string m_serialNumber ;
    private string m_lotCode ;
    private string m_mfgDate ;
    private string m_calDate ;
    private int m_calStatus ;
    private int m_attenuation ; // probe attenuation
    private int m_psDelay ; // probe tip's ps delay
    private int m_mvMaxVinPos ;
    private int m_mvMaxVinNeg ;
    private int m_mvMaxVrange ;
    private int m_mvMinVrange ;

    /// <summary>
    /// Copies each argument unchanged; nothing is range checked, so zero, negative or null values
    /// pass straight through to the properties.
    /// </summary>
    public LAProbeHeader
    (LAProbeHeaderStatus probeStatus,
    int version,
    string typeName,
    string serialNumber,
    string lotCode,
    string mfgDate,
    string calDate,
    int calStatus,
    int attenuation,
    int psDelay,
    int mvMaxVinPos,
    int mvMaxVinNeg,
    int mvMaxVrange,
    int mvMinVrange
    ) 
    {
        m_probeStatus = probeStatus ;
        m_version = version ;
        m_typeName = typeName ;
        m_serialNumber = serialNumber ;
        m_lotCode = lotCode ;
        m_mfgDate = mfgDate ;
        m_calDate = calDate ;
        m_calStatus = calStatus ;
        m_attenuation = attenuation ;
        m_psDelay = psDelay ;
        m_mvMaxVinPos = mvMaxVinPos ;
        m_mvMaxVinNeg = mvMaxVinNeg ;
        m_mvMaxVrange = mvMaxVrange ;
        m_mvMinVrange = mvMinVrange ; 
    }

    // create default LAProbeHeader with probeStatus
    public LAProbeHeader(LAProbeHeaderStatus probeStatus)
    {
        // The strings are set to empty rather than null, so callers can read TypeName and the
        // other text properties without a null check.
        m_probeStatus = probeStatus;
        m_version = 0;
        m_typeName = "";
        m_serialNumber = "";
        m_lotCode = "";
        m_mfgDate = "";
        m_calDate = "";
        m_calStatus = 0;
        m_attenuation = 0;
        m_psDelay = 0;
        m_mvMaxVinPos = 0;
        m_mvMaxVinNeg = 0;
        m_mvMaxVrange = 0;
        m_mvMinVrange = 0;
    }

    public LAProbeHeaderStatus ProbeStatus
    {
        get { return m_probeStatus; }
    }
    public int Version
    {
        get { return m_version; }
    }
    public string TypeName
    {
        get { return m_typeName; }
    }
    public string SerialNumber
    {
        get { return m_serialNumber; }
    }
    public string LotCode
    {
        get { return m_lotCode; }
    }
    public string MfgDate
    {
        get { return m_mfgDate; }
    }
    public string CalDate
    {
        get { return m_calDate; }
    }
    public int CalStatus
    {
        get { return m_calStatus; }
    }
    public int Attenuation
    {
        get { return m_attenuation; }
    }
    public int PsDelay
    {
        get { return m_psDelay; }
    }
    public int MvMaxVinPos
    {
        get { return m_mvMaxVinPos; }
    }
    public int MvMaxVinNeg
    {
        get { return m_mvMaxVinNeg; }
    }
    public int MvMaxVrange
    {
        get { return m_mvMaxVrange; }
    }
    public int MvMinVrange
    {
        get { return m_mvMinVrange; }
    }

   
}
}
