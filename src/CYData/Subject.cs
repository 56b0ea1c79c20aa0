/*
 * Base for objects that push change notices. Observers registered with AddObserver get
 * Update(this) in the order they were added, each time Notify runs. The observer list is kept out
 * of serialization, so a deserialized subject needs its observers added again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace CYData
{
    [Serializable]
    public abstract class Subject
    {
        [NonSerialized]
        private List<IObserver> observers = new List<IObserver>();
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // A deserialized subject starts with no observers.
            observers = new List<IObserver>();
        }
        public void AddObserver(IObserver obs)
        {
            observers.Add(obs);
        }
        public void RemoveObserver(IObserver obs)
        {
            observers.Remove(obs);
        }
        public void Notify()
        {
            foreach (IObserver obs in observers)
            {
                obs.Update(this);
            }
        }
    }

}
