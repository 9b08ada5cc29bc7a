// Stand-in for the controller's active-object library (Ixvera.Proglibs.AO), which is not here: an
// active object runs the actions scheduled on it one after another, in order, on its own thread.
namespace Ixvera.Proglibs.AO
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;

    public interface IActiveObject
    {
        /// <summary>
        /// Queues the action to run after those scheduled before it.
        /// </summary>
        void Schedule(Action action);
    }

    public static class ActiveObjectFactory
    {
        public static IActiveObject CreateActiveObject()
        {
            return new ThreadActiveObject();
        }

        private sealed class ThreadActiveObject : IActiveObject
        {
            private readonly BlockingCollection<Action> actions = new BlockingCollection<Action>();

            public ThreadActiveObject()
            {
                new Thread(this.Run) { IsBackground = true, Name = "ActiveObject" }.Start();
            }

            public void Schedule(Action action)
            {
                this.actions.Add(action);
            }

            /// <summary>
            /// An action that throws is written to standard error, and the later ones still run.
            /// </summary>
            private void Run()
            {
                foreach (Action action in this.actions.GetConsumingEnumerable())
                {
                    try
                    {
                        action();
                    }
                    catch (Exception exception)
                    {
                        Console.Error.WriteLine("Active object: action failed: " + exception);
                    }
                }
            }
        }
    }
}
