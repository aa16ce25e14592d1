/*
 * Holds one user-defined attribute: its name, a numeric type code, its value kept as text and the
 * kind of part it applies to. Each constructor decides whether the data is usable. The value comes
 * either from the caller or from a part, which is read when originPart is assigned. WriteAttribute
 * later converts the text back to the stored type and writes it to a part. Unusable data is never
 * read from or written to a part.
 */
using System;
using System.Linq;
using Tekla.Structures.Model;

namespace WelmeVia
{
    /// <summary>
    /// Internal storage of user defined attribute data.
    /// </summary>
    public class UDAdata
    {
        /// <summary>
        /// Backing store for originPart; assigning through originPart, not here, is what triggers
        /// reading the attribute value.
        /// </summary>
        private Part UDApart { get; set; }
        private string UDAdataValue { get; set; }
        private string UDAdataName { get; set; }
        private int UDAdataType { get; set; }
        private ConnectedWith ConnectWith { get; set; }
        /// <summary>
        /// Checked by the originPart setter before reading and by WriteAttribute before writing;
        /// the setter itself can clear it when the read value is empty.
        /// </summary>
        private bool UDApart_IsUsable { get; set; }
        public string udaName { get { return UDAdataName; } protected set { UDAdataName = value; } }
        public int udaType { get { return UDAdataType; } protected set { UDAdataType = value; } }
        public string udaValue { get { return UDAdataValue; } set { UDAdataValue = value; } }
        public ConnectedWith connectWith { get { return ConnectWith; } protected set { ConnectWith = value; } }
        public Part originPart
        {
            get
            {
                return UDApart;
            }
            set
            {
                // Getting the part.
                UDApart = value;

                // Reading value.
                if ((UDApart != null) && (UDApart_IsUsable))
                {
                    // A type code other than STRING, INT or DOUBLE leaves this empty, which then
                    // marks the data unusable below.
                    string stringValue = string.Empty;
                    if (udaType == (int)IntType.STRING)
                    {
                        UDApart.GetUserProperty(udaName, ref stringValue);
                    }
                    else if (udaType == (int)IntType.INT)
                    {
                        // Integer and double reads always produce non-empty text such as "0", so
                        // only string or unknown types can make the data unusable here.
                        int intVal = 0;
                        UDApart.GetUserProperty(udaName, ref intVal);
                        stringValue = intVal.ToString();
                    }
                    else if (udaType == (int)IntType.DOUBLE)
                    {
                        double doubleVal = 0.0;
                        UDApart.GetUserProperty(udaName, ref doubleVal);
                        stringValue = doubleVal.ToString();
                    }

                    // Save value.
                    udaValue = stringValue;

                    // Check value.
                    if(udaValue == string.Empty)
                    {
                        UDApart_IsUsable = false;
                    }
                }
            }
        }
        public bool isUsable { get { return UDApart_IsUsable; } protected set { UDApart_IsUsable = value; } }

        /// <summary>
        /// Beams is the first member and so the default value, which an instance keeps if its
        /// constructor never assigns connectWith.
        /// </summary>
        public enum ConnectedWith
        {
            Beams,
            Walls,
            WallsAndBeams,
            Embeds,
            All
        }

        /// <summary>
        /// The value comes from the caller. originPart is set to null before isUsable becomes true,
        /// so no part is read. Any default or empty name, type, value or connection code leaves the
        /// data unusable.
        /// </summary>
        public UDAdata(string inputUdaName, int inputUdaType, string inputUdaValue, int inputConnectWith,
                       CSBrickWallSplittingPlugin plugin)
        {
            // Init basic data.
            udaName = inputUdaName;
            udaType = inputUdaType;
            udaValue = inputUdaValue;

            // Init origin part from the original model (not current modification).
            originPart = null;

            // Is the data usable?
            isUsable = true;

            //Check values one by one.
            if (plugin.IsDefaultValue(udaName) ||
                udaName == string.Empty)
            {
                isUsable = false;
            }
            if (plugin.IsDefaultValue(udaType))
            {
                isUsable = false;
            }
            if (plugin.IsDefaultValue(udaValue) ||
                udaValue == string.Empty)
            {
                isUsable = false;
            }
            if (plugin.IsDefaultValue(inputConnectWith))
            {
                isUsable = false;
            }
            else
            {
                // Codes map as 0 to Walls, 1 to Beams and 2 to WallsAndBeams. Any other
                // non-default code, such as 3 or -1, maps to Embeds.
                if (inputConnectWith == 0)
                {
                    connectWith = ConnectedWith.Walls;
                }
                else if (inputConnectWith == 1)
                {
                    connectWith = ConnectedWith.Beams;
                }
                else if (inputConnectWith == 2)
                {
                    connectWith = ConnectedWith.WallsAndBeams;
                }
                else
                {
                    connectWith = ConnectedWith.Embeds;
                }
            }
        }

        /// <summary>
        /// The value is read from the given part. originPart is assigned last on purpose: the
        /// setter reads only if the name and type checks have already left isUsable true.
        /// </summary>
        public UDAdata(string inputUdaName, int inputUdaType, CSBrickWallSplittingPlugin plugin,
                       Part part)
        {
            // Init basic data.
            udaName = inputUdaName;
            udaType = inputUdaType;

            // Setting connection property.
            connectWith = ConnectedWith.All;

            // Is the data usable?
            isUsable = true;

            //Check values one by one.
            if (plugin.IsDefaultValue(udaName) ||
                udaName == string.Empty)
            {
                isUsable = false;
            }
            if (plugin.IsDefaultValue(udaType))
            {
                isUsable = false;
            }

            // Define origin part and get value from it.
            originPart = part;
        }

        /// <summary>
        /// Stores the position text as a string attribute that applies to all parts. If the name is
        /// rejected, udaValue is never assigned and stays null.
        /// </summary>
        public UDAdata(string inputUdaName, CSBrickWallSplittingPlugin plugin,
                       string position)
        {
            // Init basic data.
            udaName = inputUdaName;

            // Init int type for manual saving.
            udaType = (int)IntType.STRING;

            // Setting connection property.
            connectWith = ConnectedWith.All;

            // Init origin part from the original model (not current modification).
            originPart = null;

            // Is the data usable?
            isUsable = true;

            //Check values one by one.
            if (plugin.IsDefaultValue(udaName) ||
                udaName == string.Empty)
            {
                isUsable = false;
            }
            else
            {
                // Set position to the udaValue.
                udaValue = position;
            }
        }

        /// <summary>
        /// Does nothing unless the data is usable. Unknown type codes fall through the switch, so
        /// nothing is written for them.
        /// </summary>
        public void WriteAttribute(Part part)
        {
            if (isUsable)
            {
                switch (udaType)
                {
                    case (int)IntType.STRING:
                        {
                            part.SetUserProperty(udaName, udaValue);
                        } break;
                    case (int)IntType.INT:
                        {
                            if (udaType == (int)IntType.INT)
                            {
                                try
                                {
                                    // Text that does not parse, for example "12.5" for an INT
                                    // attribute, throws; the catch swallows it and nothing is
                                    // written.
                                    int intValue = Convert.ToInt32(udaValue);
                                    part.SetUserProperty(udaName, intValue);
                                }
                                catch { }
                            }
                        } break;
                    case (int)IntType.DOUBLE:
                        {
                            if (udaType == (int)IntType.DOUBLE)
                            {
                                try
                                {
                                    double doubleValue = Convert.ToDouble(udaValue);
                                    part.SetUserProperty(udaName, doubleValue);
                                }
                                catch { }
                            }
                        } break;
                }
            }
        }
    }
}
