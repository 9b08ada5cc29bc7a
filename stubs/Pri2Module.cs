// Stand-in for the controller's module host (Ixvera.IFace.Pri2), which is not here: the base class
// of a module, whose lifecycle steps the host runs, and the host's part that runs one step and
// waits for the module to confirm it.
namespace Ixvera.IFace.Pri2
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public enum ModuleStep
    {
        Init,
        Register,
        Connect,
        Start,
        Disconnect,
    }

    /// <summary>
    /// A module of the controller: each step starts its work and confirms the step when done.
    /// </summary>
    public abstract class Module
    {
        private readonly HashSet<ModuleStep> confirmed = new HashSet<ModuleStep>();

        protected internal abstract void Init();

        protected internal abstract void Register();

        protected internal abstract void Connect();

        protected internal abstract void Start();

        protected internal abstract void Disconnect();

        protected void ConfirmInit()
        {
            this.Confirm(ModuleStep.Init);
        }

        protected void ConfirmRegister()
        {
            this.Confirm(ModuleStep.Register);
        }

        protected void ConfirmConnect()
        {
            this.Confirm(ModuleStep.Connect);
        }

        protected void ConfirmStart()
        {
            this.Confirm(ModuleStep.Start);
        }

        protected void ConfirmDisconnect()
        {
            this.Confirm(ModuleStep.Disconnect);
        }

        private void Confirm(ModuleStep step)
        {
            lock (this.confirmed)
            {
                this.confirmed.Add(step);
                Monitor.PulseAll(this.confirmed);
            }
        }

        /// <summary>
        /// Waits until the step is confirmed; false when the timeout passes first.
        /// </summary>
        internal bool WaitForConfirmation(ModuleStep step, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            lock (this.confirmed)
            {
                while (!this.confirmed.Contains(step))
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(this.confirmed, left))
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }

    /// <summary>
    /// The host's part: runs a module's steps as the controller does.
    /// </summary>
    public static class ModuleHost
    {
        /// <summary>
        /// Runs one step on the module and tells whether the module confirmed it within the timeout.
        /// </summary>
        public static bool Run(Module module, ModuleStep step, TimeSpan timeout)
        {
            switch (step)
            {
                case ModuleStep.Init:
                    module.Init();
                    break;
                case ModuleStep.Register:
                    module.Register();
                    break;
                case ModuleStep.Connect:
                    module.Connect();
                    break;
                case ModuleStep.Start:
                    module.Start();
                    break;
                default:
                    module.Disconnect();
                    break;
            }

            return module.WaitForConfirmation(step, timeout);
        }
    }
}
