using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using CultureInfo = System.Globalization.CultureInfo;
using Missing = System.Reflection.Missing;
