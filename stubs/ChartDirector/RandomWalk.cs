// Stand-in for RandomWalk, the random-walk sample data generator that comes with ChartDirector's
// real-time chart samples. SolvaVex declares RandomWalk fields and calls stop() on them, but never
// constructs one, so this keeps only stop().
namespace ChartDirector
{
    public class RandomWalk
    {
        // True from construction until stop(): whether this generator may still produce data.
        private bool running = true;

        /// <summary>Stops the generator.</summary>
        public void stop()
        {
            running = false;
        }
    }
}
