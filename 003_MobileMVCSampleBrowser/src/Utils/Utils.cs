/*
 * Enums naming framework versions from Fx10 to Fx35Sp1 and one sample version.
 */
namespace Utils {
    public enum FrameworkVersion { Fx10, Fx11, Fx20, Fx30, Fx35, Fx35Sp1 }
    public enum SampleVersion { v35 }
}
