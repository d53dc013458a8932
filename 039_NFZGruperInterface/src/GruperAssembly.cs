/*
 * Loads a version-specific assembly from the executable's folder and creates its NFZGruper.Gruper
 * type as an IGruper; any failure is logged and yields null, so callers must check the result.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace NFZGruperInterface
{
    public static class GruperAssembly
    {
        public static IGruper GetGruper(String version, object[] constructorParams)
        {
            try
            {
                string fileName = Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, GetGruperDllName(version));
                var assembly = System.Reflection.Assembly.LoadFile(fileName);
                var type = assembly.GetType("NFZGruper.Gruper");
                // A missing type, or one not implementing IGruper, throws here and is caught
                // below.
                return (IGruper)Activator.CreateInstance(type, constructorParams);
            } catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, $@"While trying to create Gruper object From assembly {GetGruperDllName(version)}");
                return null;
            }
        }

        private static string GetGruperDllName(string version)
        {
            return $@"NFZGruper_{version}.dll";
        }
    }
}
