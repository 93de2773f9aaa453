/*
 * Reads the stack-trace logging switch once from app settings; a missing key gives false.
 */
using System;
using System.Configuration;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        public static readonly bool EXCEPTION_STACKTRACE_STATUS = Convert.ToBoolean(ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]);
    }
}
