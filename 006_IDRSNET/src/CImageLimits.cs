/*
 * Fixed image limits exposed as static read-only properties, each returning a constant. Width and
 * height go up to 32768, size up to 75000000, and resolution from 72 to 1200. Nothing in this
 * class checks an image against these values.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
    public class CImageLimits {

        public static UInt32 ImageMaxWidth
        {
            get
            {
                return 32768;
            }
        }
        public static UInt32 ImageMaxHeight
        {
            get
            {
                return 32768;
            }
        }
        public static UInt32 ImageMaxSize
        {
            get
            {
                return 75000000;
            }
        }
        public static UInt32 ImageMinResolution
        {
            get
            {
                return 72;
            }
        }
        public static UInt32 ImageMaxResolution
        {
            get
            {
                return 1200;
            }
        }
    }
} // namespace IDRSNET
