/*
 * Lists schema versions; the Double attribute gives each one its numeric version.
 */
using PineCone.Helper;
using System;

namespace PineCone.SQLite
{
    public enum DBVersionModel
    {
        [Double(1.00)]
        Baseline_V1_00
    }
}
