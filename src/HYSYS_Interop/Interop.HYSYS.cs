/*
 * Declares local COM interop definitions for a HYSYS object model, which the runtime matches to
 * the real COM types by GUID and TypeIdentifier, so no separate interop assembly is needed.
 * UtilsHy3 uses them to go from a fluid to its property vectors, and from a vector to either a
 * point property or a curve property's coefficients. It also uses them to call
 * PropertyArrayCalculation on a property package. Members have no managed bodies: InternalCall
 * plus DispId route each access to the COM object, and MarshalAs attributes fix how strings
 * (BSTR), variants and interface pointers cross the boundary. Derived interfaces redeclare name
 * with new and the same DispId 0, so every level reaches the same COM member.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HYSYS
{
    /// <summary>
    /// Values for the HYSYS.PhaseType_enum enumerated type.
    /// </summary>
    [TypeIdentifier("dfc1c58b-ae9f-11cf-8eb2-0020af119b90", "HYSYS.PhaseType_enum")]
    public enum PhaseType_enum : int
    {
        /// <summary>
        /// The integer values cross COM unchanged as the Phase argument of
        /// PropertyArrayCalculation; COMThermoPropertyCalculation only ever sends ptVapourPhase (0)
        /// or ptLiquidPhase (1).
        /// </summary>
        ptVapourPhase = 0,
        ptLiquidPhase = 1,
        ptLiquid2Phase = 2,
        ptCombinedLiquidPhase = 3,
        ptSolidPhase = 4,
        ptCombinedPhase = 5,
        ptPolymerPhase = 6,
        ptUnknownPhase = 7,
    }

    /// <summary>
    /// Extends: HYSYS._IRoot
    /// </summary>
    [Guid("DFC1C572-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface _IViewable : HYSYS._IRoot
    {
        /// <summary>
        /// DispId 0 is the COM default member and matches DefaultMember("name"), so late-bound
        /// callers that read the object's value get this string.
        /// </summary>
        [DispId(0x00000000)]
        string name
        {
            // InternalCall leaves the accessor without a managed body; the runtime forwards the
            // call to the COM object and converts the returned BSTR to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            // In marks the BSTR as input-only, so nothing is marshaled back to the caller after
            // the assignment.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._IViewable
    /// </summary>
    [Guid("27843CA0-4580-11D5-B1FD-00D0B7404666"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface CurveProperty : HYSYS._IViewable
    {
        /// <summary>
        /// The new modifier hides _IViewable.name, but the shared DispId 0 keeps both declarations
        /// bound to the same COM property.
        /// </summary>
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

        /// <summary>
        /// Reached from a curve property taken out of a vector's GenericPropertyCollection;
        /// getPropertyVector returns it when isFluid is true.
        /// </summary>
        [DispId(0x60040008)]
        HYSYS.RealFlexVariable Coefficients
        {
            // UnmanagedType.Interface hands back a typed RealFlexVariable pointer, so no cast is
            // needed on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040008)]
            get;
        }

    }

    /// <summary>
    /// Extends: HYSYS._ICollection
    /// </summary>
    [Guid("71926609-3444-11D5-B1FA-00D0B7404666"), ComImport, TypeIdentifier]
    public interface GenericPropertyCollection : _ICollection
    {
        /// <summary>
        /// The index is marshaled as a VARIANT, so either an integer position or a name can be
        /// passed. The item comes back as a plain IDispatch object that the caller must cast, as
        /// getPropertyVector does to CurveProperty after indexing with a boxed short.
        /// </summary>
        [DispId(0x00000000)]
        object this[[In, MarshalAs(UnmanagedType.Struct)]  object index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x00000000)]
            get;
        }
    }

    /// <summary>
    /// Extends: HYSYS._ICollection
    /// </summary>
    [Guid("5CFD5A10-2792-11D5-B1F7-00D0B7404666"), ComImport, TypeIdentifier]
    public interface PropertyVectors : _ICollection
    {
        /// <summary>
        /// Same VARIANT-indexed lookup as in the other collections, returning an untyped IDispatch
        /// item.
        /// </summary>
        [DispId(0x00000000)]
        object this[[In, MarshalAs(UnmanagedType.Struct)]  object index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x00000000)]
            get;
        }
        /// <summary>
        /// Both arguments are optional VARIANTs, and passing Missing.Value, as getPropertyVector
        /// does for Type, sends that argument as omitted. The new vector comes back as a VARIANT
        /// holding an object, which the caller casts to PropertyVector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60040000)]
        object Add([Optional, In, MarshalAs(UnmanagedType.Struct)]  object name, [Optional, In, MarshalAs(UnmanagedType.Struct)]  object Type);

    }

    /// <summary>
    /// Extends: HYSYS._IViewable
    /// </summary>
    [Guid("7E5386C0-2791-11D5-B1F7-00D0B7404666"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface PropertyVector : _IViewable
    {
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

        /// <summary>
        /// The property's value at a single point; getPropertyVector returns this when isFluid is
        /// false.
        /// </summary>
        [DispId(0x60040000)]
        HYSYS.RealFlexVariable PointProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040000)]
            get;
        }

        /// <summary>
        /// getPropertyVector casts items of this collection to CurveProperty and then reads their
        /// Coefficients.
        /// </summary>
        [DispId(0x60040004)]
        HYSYS.GenericPropertyCollection GenericPropertyCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60040004)]
            get;
        }

    }

    /// <summary>
    /// Extends: HYSYS._HFlexVariable
    /// </summary>
    [Guid("DFC1C57A-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    [DefaultMember("Values")]
    public interface RealFlexVariable : _HFlexVariable
    {
        /// <summary>
        /// Default member, exchanged as a VARIANT, so the managed side sees only object and must
        /// check or cast what it receives.
        /// </summary>
        [DispId(0x00000000)]
        object Values
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(0x00000000)]
            get;
            // The setter marshals the assigned object into a VARIANT before it reaches the COM
            // object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._IViewable
    /// </summary>
    [Guid("DFC1C593-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface _Fluid : HYSYS._IViewable
    {
        /// <summary>
        /// Same DispId 0 name property as on _IViewable. PropertyVectors is not declared here, so
        /// UtilsHy3 reaches it on a _Fluid only through late binding.
        /// </summary>
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS.PropPackage
    /// </summary>
    [Guid("A009C1E1-4E50-11D6-B214-00D0B775BD53"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface _COMPropPkg2 : HYSYS.PropPackage
    {
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._IViewable
    /// </summary>
    [Guid("11B50FB2-9CA0-11CF-A774-B466A40A9881"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface PropPackage : _IViewable
    {
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._COMPropPkg2
    /// </summary>
    [Guid("FE5CC3EB-D824-41A6-97CA-2AF88F70A402"), ComImport, TypeIdentifier]
    [DefaultMember("name")]
    public interface COMPropPkg : HYSYS._COMPropPkg2
    {
        [DispId(0x00000000)]
        new string name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x00000000)]
            set;
        }
        /// <summary>
        /// temp and pres go by value as doubles, moleFrac as a VARIANT (so an array of fractions
        /// can be passed), Phase as its integer value and propName as a BSTR. The result is a
        /// VARIANT returned as object. COMThermoPropertyCalculation, the only caller shown, turns
        /// any exception from here into null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6005003a)]
        object PropertyArrayCalculation([In] double temp, [In] double pres, [In, MarshalAs(UnmanagedType.Struct)]  object moleFrac, [In] PhaseType_enum Phase, [In, MarshalAs(UnmanagedType.BStr)]  string propName);
    }

    /// <summary>
    /// Extends: HYSYS._InternalRealVariable
    /// </summary>
    [Guid("63F789C0-3804-11D5-8036-0090271CEA01"), ComImport, TypeIdentifier]
    [DefaultMember("Value")]
    public interface InternalRealVariable : HYSYS._InternalRealVariable
    {
        /// <summary>
        /// A double needs no MarshalAs attribute; the value crosses COM as a plain 8-byte real.
        /// </summary>
        [DispId(0x00000000)]
        new double Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            [param: In]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._HVariable
    /// </summary>
    [Guid("DFC1C579-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    [DefaultMember("Value")]
    public interface RealVariable : _HVariable
    {
        /// <summary>
        /// Default value of the variable; _InternalRealVariable and InternalRealVariable redeclare
        /// it with the same DispId.
        /// </summary>
        [DispId(0x00000000)]
        double Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            [param: In]
            set;
        }

    }

    /// <summary>
    /// Extends: HYSYS._IRoot
    /// </summary>
    [Guid("DFC1C573-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    public interface _ICollection : _IRoot, IEnumerable
    {
        /// <summary>
        /// Base indexer that the derived collections redeclare. Inheriting IEnumerable lets foreach
        /// walk the COM collection through its enumerator.
        /// </summary>
        [DispId(0x00000000)]
        object this[[In, MarshalAs(UnmanagedType.Struct)]  object index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x00000000)]
            get;
        }
    }

    /// <summary>
    /// Extends: HYSYS.RealVariable
    /// </summary>
    [Guid("DFC1C580-AE9F-11CF-8EB2-0020AF119B90"), ComImport, TypeIdentifier]
    [DefaultMember("Value")]
    public interface _InternalRealVariable : HYSYS.RealVariable
    {
        [DispId(0x00000000)]
        new double Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x00000000)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Extends: (none)
    /// </summary>
    public interface _IRoot
    {
    }

    /// <summary>
    /// Extends: HYSYS._IRoot
    /// </summary>
    public interface _HVariable : _IRoot
    {
    }

    /// <summary>
    /// Extends: HYSYS._IRoot
    /// </summary>
    public interface _HFlexVariable : _IRoot
    {
    }
}
