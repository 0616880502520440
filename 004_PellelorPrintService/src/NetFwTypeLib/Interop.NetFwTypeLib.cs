/*
 * Declares COM interop views of the Windows Firewall type library, so .NET code can read the local
 * firewall policy, describe open ports and list or change authorized applications. The Guid
 * attribute binds each interface to its COM interface, and each member carries the DispId the COM
 * side knows it by. Strings marshal as BSTRs and object arguments as COM interface pointers. The
 * application collection extends IEnumerable. Its GetEnumerator sits at DispId -4, the standard
 * COM new-enum id, and EnumeratorToEnumVariantMarshaler turns the COM enumerator into a .NET
 * IEnumerator, so foreach works over it.
 */
namespace NetFwTypeLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// INetFwMgr 接口
    /// </summary>
    [ComImport()]
    [Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
    public interface INetFwMgr {
        
        /// <summary>
        /// LocalPolicy 属性
        /// </summary>
        [DispId(1)]
        NetFwTypeLib.INetFwPolicy LocalPolicy {
            // LocalPolicy has only a getter. Marshaling the return value as Interface wraps the
            // COM pointer as a managed INetFwPolicy object.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// INetFwOpenPort 接口
    /// </summary>
    [ComImport()]
    [Guid("E0483BA0-47FF-4D9C-A6D6-7741D0B195F7")]
    public interface INetFwOpenPort {
        
        /// <summary>
        /// Name 属性
        /// </summary>
        [DispId(1)]
        string Name {
            // BStr marshaling converts between .NET strings and COM BSTRs.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] on the setter means the value is only passed to COM and never copied back.
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Protocol 属性
        /// </summary>
        [DispId(3)]
        NetFwTypeLib.NET_FW_IP_PROTOCOL_ Protocol {
            // Protocol and Scope use enum types, so their values cross to COM as the underlying
            // integers.
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Port 属性
        /// </summary>
        [DispId(4)]
        int Port {
            // Port is a plain 32-bit integer that is passed by value in both directions.
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 范围属性
        /// </summary>
        [DispId(5)]
        NetFwTypeLib.NET_FW_SCOPE_ Scope {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 启用属性
        /// </summary>
        [DispId(7)]
        bool Enabled {
            // In COM interop a bool is marshaled as VARIANT_BOOL by default.
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// INetFwAuthorizedApplication 接口
    /// </summary>
    [ComImport()]
    [Guid("B5E64FFA-C2C5-444E-A301-FB5E00018050")]
    public interface INetFwAuthorizedApplication {
        
        /// <summary>
        /// Name 属性
        /// </summary>
        [DispId(1)]
        string Name {
            // The display name follows the same BStr marshaling as INetFwOpenPort.Name.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ProcessImageFileName 属性
        /// </summary>
        [DispId(2)]
        string ProcessImageFileName {
            // ProcessImageFileName holds the application's executable path. The collection's
            // Remove method takes an image file name string.
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// 启用属性
        /// </summary>
        [DispId(6)]
        bool Enabled {
            // Enabled uses DispId 6 here but 7 on INetFwOpenPort, because each interface numbers
            // its own members.
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// INetFwAuthorizedApplications 接口
    /// </summary>
    [ComImport()]
    [Guid("644EFD52-CCF9-486C-97A2-39F352570B30")]
    public interface INetFwAuthorizedApplications : System.Collections.IEnumerable {
        
        /// <summary>
        /// Add
        /// </summary>
        [DispId(2)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] NetFwTypeLib.INetFwAuthorizedApplication app);
        
        /// <summary>
        /// Remove
        /// </summary>
        [DispId(3)]
        void Remove([In()] [MarshalAs(UnmanagedType.BStr)] string imageFileName);
        
        /// <summary>
        /// GetEnumerator
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
