using System;

namespace FixedPrecNet
{
    public class ComplexMatMap
    {
        void Init()
        {
            xcn.Init();
            // Allocates the native map container and keeps its handle in mpPtr, which every later
            // native call on this object passes back.
            mpPtr = dlib.Lib_Eigen_FReal_Init_Func((int)FloatTypeDefine.Complex, (int)ContainerType.ComplexMap);
        }

        public IntPtr mpPtr = System.IntPtr.Zero;

        public ComplexMatMap()
        {
            Init();
        }


        /// <summary>
        /// The finalizer is the only place the native container is released.
        /// </summary>
        ~ComplexMatMap()
        {
            dlib.Lib_Eigen_FReal_Clear((int)FloatTypeDefine.Complex, (int)ContainerType.ComplexMap,
                mpPtr);

        }

        public ComplexMat this[string s]
        {
            get
            {
                // Each get returns a new ComplexMat whose native handle the library fills from the
                // entry stored under key s.
                ComplexMat a = new ComplexMat();
                dlib.Lib_Eigen_FReal_Map_GetItemValue((int)FloatTypeDefine.Eigen, (int)ContainerType.ComplexMap,
                    a.mpPtr, mpPtr, s);
                return a;

            }


        }
    }
}
