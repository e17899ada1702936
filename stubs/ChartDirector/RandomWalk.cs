// Stand-in for RandomWalk, the random-walk sample data generator that comes with ChartDirector's
// real-time chart samples. SolvaVex declares RandomWalk fields and calls stop() on them, but never
// constructs one, so this keeps only stop().
namespace ChartDirector
{
    public class RandomWalk
    {
        /// <summary>Stops the generator. This one produces no data, so there is nothing to stop.</summary>
        public void stop()
        {
        }
    }
}
