// Stand-in for GlobalMessages of the shared core library DALRIRIO.EHR.Core (not served by any registry).
namespace DALRIRIO.EHR.Core
{
    public class GlobalMessages
    {
        public const string Success = "ดำเนินการสำเร็จ";
    }
}
