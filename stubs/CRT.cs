// Stand-in for the C runtime and C++/CLI start-up types that the module names.
using System;
using System.Collections.Generic;

internal struct StdBufferPointer { }
internal struct StdContainerBase { }
internal struct StdStringHeaderA { }
internal struct StdStringHeaderB { }
internal struct StdVectorTraits { }
internal struct __POSITION { }
internal struct __std_exception_data { }
internal struct _s__ThrowInfo { }
internal struct tm { }
internal struct _EXCEPTION_POINTERS { }

internal enum __scrt_native_startup_state { uninitialized }

namespace CrtImplementationDetails
{
    internal enum Progress { NotStarted }
}

namespace Reporting
{
    /// <summary>Holds a GC handle to the message that names the start-up stage being run.</summary>
    internal struct ErrorMessageHandle { private long handle; }

    internal struct LanguageSupport { private long handle; }

    /// <summary>Marks this module, so that its metadata tokens can be resolved.</summary>
    internal class ThisModule { }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message) : base(message) { }

        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Runs the handlers that the module adds, newest first, once, when its app domain unloads or
    /// the process exits.
    /// </summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

        private ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (handlers)
            {
                handlers.Push(handler);
            }
        }

        private void Uninitialize(object sender, EventArgs e)
        {
            while (true)
            {
                EventHandler handler;
                lock (handlers)
                {
                    if (handlers.Count == 0)
                    {
                        return;
                    }
                    handler = handlers.Pop();
                }
                handler(sender, e);
            }
        }
    }
}
