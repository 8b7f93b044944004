/*
 * Provides two publish-subscribe dispatchers that work side by side. Messenger keys receivers by a
 * MsgType value and delivers Message objects whose payload is an object array. Msg keys receivers
 * by the runtime type of a Msg subclass, such as load or status, and delivers that instance
 * itself. Both walk a snapshot of their static receiver list and call each matching receiver even
 * when an earlier one throws. They then rethrow all collected exceptions as one
 * AggregateException.
 */
using System;
using System.Collections.Generic;

namespace LoLStudio2 {
    
    // An application message with its type and payload
    public class Message {
        public readonly MsgType type;
        /// <summary>
        /// Payload arguments are kept in the order the sender passed them; the array is empty for
        /// send(MsgType).
        /// </summary>
        public Object[] message { get; private set; }

        public Message(MsgType type, Object[] message) {
            this.type = type;
            this.message = message;
        }

        /// <summary>
        /// Wraps one object into a one-element array. An Object[] argument binds to the other
        /// constructor instead and becomes the payload directly.
        /// </summary>
        public Message(MsgType type, Object message) {
            this.type = type;
            this.message = new Object[] { message };
        }
    }

    // Dispatches application messages to subscribed receivers
    public static class Messenger {
        /// <summary>
        /// Each entry pairs one message type with one receiver, so a receiver listening to several
        /// types has one entry per type.
        /// </summary>
        private static List<Tuple<MsgType, MsgReceiver>> targets = new List<Tuple<MsgType, MsgReceiver>>();

        public static void send(Message message) {
            var errors = new List<Exception>();
            // Iterating a copy lets a receiver subscribe or unsubscribe while it handles a message
            // without breaking the loop.
            foreach (var target in targets.ToArray())
                if (message.type == target.Item1)
                    try {
                        target.Item2.msgReceive(message);
                    } catch (Exception e) {
                        // Failures are collected so later receivers still get the message; with no
                        // failures the call returns normally.
                        errors.Add(e);
                    }
            if (errors.Count > 0)
                throw new AggregateException(errors);
        }

        public static void send(MsgType type) {
            // The overloads only pack their arguments into the payload array. For example, send(t,
            // "a", 5) delivers message[0] == "a" and message[1] == 5.
            send(new Message(type, new Object[] { }));
        }

        public static void send(MsgType type, Object message) {
            send(new Message(type, new Object[] { message }));
        }

        public static void send(MsgType type, Object message1, Object message2) {
            send(new Message(type, new Object[] { message1, message2 }));
        }

        public static void send(MsgType type, Object message1, Object message2, Object message3) {
            send(new Message(type, new Object[] { message1, message2, message3 }));
        }

        public static void send(MsgType type, Object[] message) {
            send(new Message(type, message));
        }

        public static void subscribe(MsgReceiver receiver, MsgType type) {
            var tuple = new Tuple<MsgType, MsgReceiver>(type, receiver);
            // Tuple compares both items by value, so a second subscribe of the same receiver and
            // type is ignored. Unsubscribe also finds the entry without needing the original tuple
            // instance.
            if (!targets.Contains(tuple))
                targets.Add(tuple);
        }

        public static void unsubscribe(MsgReceiver receiver, MsgType type) {
            var tuple = new Tuple<MsgType, MsgReceiver>(type, receiver);
            if (targets.Contains(tuple))
                targets.Remove(tuple);
        }
    }

    public class MsgTest : MsgReceiver {
        public MsgTest() {
            Messenger.subscribe(this, MsgType.test);
        }

        public void send() {
            Messenger.send(new Message(MsgType.test, new Object[] { "test", 5 }));
        }

        public void msgReceive(Message message) {
        }
    }

    // Dispatches typed messages to the receivers registered for their type
    public class Msg {
        /// <summary>
        /// Receivers are keyed by exact runtime type: one registered with a load instance gets only
        /// load messages, not those of other Msg subclasses.
        /// </summary>
        public static List<Tuple<Type, receiver>> targets = new List<Tuple<Type, receiver>>();

        // interface
        public interface receiver {
            void MsgReceive(Msg message);
        }

        // static methods
        public static void register(receiver receiver, Msg type) {
            // Only the instance's type is used here. There is no duplicate check, so registering
            // twice delivers each message twice, and each unregister call removes one entry.
            var tuple = new Tuple<Type, receiver>(type.GetType(), receiver);
            targets.Add(tuple);
        }
        
        public static void unregister(receiver receiver, Msg type) {
            var tuple = new Tuple<Type, receiver>(type.GetType(), receiver);
            targets.Remove(tuple);
        }

        public static void send(Msg message) {
            var errors = new List<Exception>();
            foreach (var target in targets.ToArray())
                if (target.Item1 == message.GetType())
                    try {
                        target.Item2.MsgReceive(message);
                    } catch (Exception e) { errors.Add(e); }
            if (errors.Count > 0)
                throw new AggregateException(errors);
        }

        // Thread alerts
        public class updateapp : Msg {
            public string text;
            public bool log;

            public updateapp() { }
            public updateapp(string text, bool log) { this.text = text; this.log = log; }
        }

        public class updatedata : Msg {
            public string text;
            public bool log;

            public updatedata() { }
            public updatedata(string text, bool log) { this.text = text; this.log = log; }
        }

        public class updatedebug : Msg {
            public string text;
            public bool log;

            public updatedebug() { }
            public updatedebug(string text, bool log) { this.text = text; this.log = log; }
        }

        public class load : Msg {
            public string text;
            public bool log;
            public bool reset;
            public bool debug;

            public load() { }
            /// <summary>
            /// The optional flags default to false and are taken in the order log, debug, reset.
            /// </summary>
            public load(string text, bool log = false, bool debug = false, bool reset = false) { this.text = text; this.log = log; this.reset = reset; this.debug = debug; }
        }

        public class status : Msg {
            public int value;

            public status() { }
            public status(int value) { this.value = value; }
        }

        public class shutdown : Msg {
            public shutdown() { }
        }

        public class stopupdate : Msg {
            public stopupdate() { }
        }
    }
}
