using System;

namespace Objects
{
    /// <summary>
    ///  For defining the different user levels. Each module in 
    ///  the system is assigned {Read, Create, Edit, Delete and Print} 
    ///  permissions, so not every user can edit a given module, print it 
    ///  or delete it.
    /// </summary>
    [Flags]
    public enum ModulePermissionMask
    {
        /// <summary>
        /// Zero means no permission, and a Read-only mask masked with Edit yields this.
        /// </summary>
        None = 0,
        Read = 1,
        /// <summary>
        /// Values are distinct powers of two, so permissions combine with bitwise OR.
        /// </summary>
        Create = 2,
        Edit = 4,
        Delete = 8,
        Print = 16,
    }
}
