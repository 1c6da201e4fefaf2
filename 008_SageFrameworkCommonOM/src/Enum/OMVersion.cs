/*
 * Internal list of version identifiers. The first eight members carry the Obsolete attribute, so
 * any code that refers to them is flagged as obsolete, which leaves V100C_V7 through V100C_V11 as
 * the current members.
 */
using System;

namespace SageFramework.Common.OM.Enum
{
    enum OMVersion
    {
        [Obsolete]
        VI7_70,
        [Obsolete]
        VI8_01,
        [Obsolete]
        V100C,
        [Obsolete]
        V100C_V2,
        [Obsolete]
        V100C_V3,
        [Obsolete]
        V100C_V4,
        [Obsolete]
        V100C_V5,
        [Obsolete]
        V100C_V6,
        V100C_V7,
        V100C_V8,
        V100C_V9,
        V100C_V10,
        V100C_V11,
    }
}
