using System;
using System.Collections.Generic;

namespace Orinoco
{
  /// <summary>
  /// Implements a publisher.
  /// </summary>
  [Serializable]
  public abstract class Publisher
  {
    /// <summary>
    /// Adds a subscriber.
    /// </summary>
    public void AddSubscriber(Subscriber p)
    {
      SubscriberList.Add(p);
    }

    /// <summary>
    /// Removes a subscriber.
    /// </summary>
    public void RemoveSubscriber(Subscriber p)
    {
      SubscriberList.Remove(p);
    }

    /// <summary>
    /// Notify all subscribers.
    /// </summary>
    public void NotifyAll()
    {
      foreach(Subscriber p in SubscriberList)
      {
        p.Notify();
      }
    }

    /// <summary>
    /// Subscribers are not serialized, so after deserialization this field is null and the methods
    /// above would fail until it is reset.
    /// </summary>
    [NonSerialized]
    protected List<Subscriber> SubscriberList = new List<Subscriber>();
  }
}
