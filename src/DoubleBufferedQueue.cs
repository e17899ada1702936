/*
 * Collects items from producers into one of two fixed-size arrays and hands the filled array to a
 * consumer in a single swap, all under one lock. put appends until the active array is full, then
 * returns false and drops the item. get returns the filled part and moves writers to the other
 * array.
 */
using System;
namespace SolvaVex
{
    public class DoubleBufferedQueue<T>
    {
        private T[] buffer;
        private T[] buffer0;
        private T[] buffer1;
        private int bufferLen;
        private Object mutex = new Object();

        public DoubleBufferedQueue(int bufferSize)
        {
            buffer0 = buffer = new T[bufferSize];
            buffer1 = new T[bufferSize];
        }

        public DoubleBufferedQueue() : this(10000)
        {
        }

        public bool put(T datum)
        {
            lock (mutex)
            {
                bool result = (bufferLen != buffer.Length);
                if (result)
                {
                    buffer[bufferLen] = datum;
                    bufferLen += 1;
                }

                return result;
            }
        }

        public ArraySegment<T> get()
        {
            lock (mutex)
            {
                ArraySegment<T> result = new ArraySegment<T>(buffer,
                                                             0,
                                                             bufferLen);
                // The returned segment stays valid only until the next get call, which makes its
                // array the write target again with old contents left in place.
                buffer = (buffer == buffer0) ? buffer1 : buffer0;

                bufferLen = 0;
                return result;
            }
        }
    }
}
