/*
 * Keeps one shared, lazily created object that stores objects under string names, and puts lists
 * into random order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Taldavan.ControlClass
{
    public class ApplicationControl
    {
        static ApplicationControl m_instance;

        Hashtable Controls;

        /// <summary>
        /// Reading a name that was never stored gives null instead of throwing.
        /// </summary>
        public object this[string ControlName]
        {
            get
            {
                if (Controls[ControlName] != null)
                {
                    return Controls[ControlName];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                Controls[ControlName] = value;
            }
        }

        public static ApplicationControl GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new ApplicationControl();
                m_instance.Controls = new Hashtable();
            }
            return m_instance;
        }

        /// <summary>
        /// Moves random elements out of Objects until it is empty, so the caller's list ends up
        /// empty and the new ArrayList holds the same items in a new order. For example, with [a,
        /// b, c] the first pick is any index from 0 to 2, and the next is from the two that remain.
        /// </summary>
        public IList MixObjects(IList Objects)
        {
            Random rnd = new Random();
            ArrayList Mixed = new ArrayList();
            object Control;

            while (Objects.Count > 0)
            {
                Control = Objects[rnd.Next(0, Objects.Count)];

                Mixed.Add(Control);
                Objects.Remove(Control);
            }

            return Mixed;
        }
    }
}
