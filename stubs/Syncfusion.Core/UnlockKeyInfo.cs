// Stand-in for the outside licence-key decoder (namespace Syncfusion.Core.Licensing) that the
// dashboard (021) reads the stored unlock keys with. There is no licence here: it decodes nothing
// and refuses every key, which reads as an evaluation key that has already expired and that
// grants no assemblies.
namespace Syncfusion.Core.Licensing
{
    using System;

    public class UnlockKeyInfo
    {
        public KeyCode kc;

        public string[] assemblies;

        public UnlockKeyInfo(string key)
        {
            kc = new KeyCode { Type = KeyCode.Evaluation, DateExpire = DateTime.MinValue };
            assemblies = new string[0];
        }
    }
}

namespace Syncfusion.Core
{
    using System;

    /// <summary>
    /// What a decoded key says: its type (0 for a registered licence) and its expiry date.
    /// </summary>
    public class KeyCode
    {
        public const ulong Evaluation = 1;

        public ulong Type;

        public DateTime DateExpire;
    }
}
