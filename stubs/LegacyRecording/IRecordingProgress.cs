// Stand-in for the one type that ExportFormatsLib uses from another type library, not in this
// project: the recording-progress interface that IExportBase.Export hands back. Nothing here calls
// a member of it, so it declares none.
namespace LegacyRecording
{
    public interface IRecordingProgress
    {
    }
}
