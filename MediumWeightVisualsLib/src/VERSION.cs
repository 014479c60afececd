/*
 * Major version 1 and minor version 0 as constants, which are compiled into each calling assembly.
 */
namespace MediumWeightVisualsLib {
    
    
    public static class VERSION {
        
        public const ushort MEDIUMWEIGHTVISUALSLIB_VERSION_MAJOR = 1;
        
        public const ushort MEDIUMWEIGHTVISUALSLIB_VERSION_MINOR = 0;
    }
}
