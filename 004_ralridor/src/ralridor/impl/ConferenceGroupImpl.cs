/*
 * Represents a conference group identified by groupId and reads, writes, creates and deletes it
 * over the connection. Every method builds a Conference_Group object whose instance attributes
 * (node number 1, One_Instance and Group_Id) select the group. It then calls the connection's get,
 * set, create or delete. The group's list ids sit in numbered attributes List_Id_1, List_Id_2 and
 * so on. getLists scans them in order from a single result, and setList writes one position.
 * groupId must be set before any of these calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IKVM.Runtime;
using java.util;
using ralridor.core;
using ralridor.impl;
using ralridor;
using java.lang;

namespace ralridor.impl
{
    public class ConferenceGroupImpl : SimpleObjectImpl, ConferenceGroup
    {
        /// <summary>
        /// Boxed so it can stay null until setGroupId is called. It is passed unchanged as the
        /// Group_Id value in every request.
        /// </summary>
        private global::java.lang.Integer groupId;

        public ConferenceGroupImpl()
            : base()
        {
        }

        public virtual void setGroupId(global::java.lang.Integer groupId)
        {
            this.groupId = groupId;
        }

        public virtual global::java.lang.Integer getGroupId()
        {
            return this.groupId;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        /// <signature>()Ljava/util/Map&lt;Ljava/lang/Integer;Ljava/lang/Integer;&gt;;</signature>
        public virtual global::java.util.Map getLists()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("Conference_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId));
            // This one result carries all List_Id_n attributes, and the loop below reads them
            // without further requests.
            global::java.util.List res = this.getConnection().get(zaldatoObject);
            // next becomes 1 only when a lookup throws. A null value ends the loop through break
            // instead.
            int next = 0;
            int index = 1;
            global::java.util.HashMap listIds = new global::java.util.HashMap();

            // Positions are probed from 1 upward and the scan stops at the first gap. With
            // List_Id_1=10, List_Id_2=12 and no List_Id_3, the map is {1=10, 2=12}, and a
            // List_Id_4 after the gap is never reached.
            while (next == 0)
            {
                try
                {
                    global::java.lang.Integer indexValue = (global::java.lang.Integer)this.getZaldatoObjectTool().getIntegerAttributeValue(res, new global::java.lang.StringBuilder().append("List_Id_").append(index).toString());
                    if (indexValue == null)
                    {
                        break;
                    }
                    // Keys are positions, so the same list id stored at two positions appears
                    // twice in the map.
                    listIds.put(global::java.lang.Integer.valueOf(index), indexValue);
                }
                catch (global::System.Exception ex)
                {
                    // An exception that maps to java.lang.Exception ends the loop and keeps the
                    // entries found so far. Any other exception is rethrown.
                    if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                    {
                        throw;
                    }
                    next = 1;
                }
                index++;
            }
            return listIds;
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void setList(int position, int listId)
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // Writes only the List_Id_position attribute, and position is not range-checked.
            // Setting position 3 while position 2 is empty leaves 3 invisible to getLists, whose
            // scan stops at 2.
            zaldatoObject.setObjectClass("Conference_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId(new global::java.lang.StringBuilder().append("List_Id_").append(position).toString()).setValue(global::java.lang.Integer.valueOf(listId)));
            this.getConnection().set(zaldatoObject);
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void createConferenceGroup()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            // Group_Id is sent both as an instance key and as an attribute of the new object.
            zaldatoObject.setObjectClass("Conference_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId));
            this.getConnection().create(zaldatoObject);
        }

        /// <exception cref="ralridor.ZaldatoProblemException"/>
        public virtual void deleteConferenceGroup()
        {
            core.ZaldatoObject zaldatoObject = this.getZaldatoObjectFactory().createZaldatoObject();
            zaldatoObject.setObjectClass("Conference_Group").addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Network_Node_Number").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("One_Instance").setValue(global::java.lang.Integer.valueOf(1))).addObjectInstance(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId)).addAttribute(this.getZaldatoObjectFactory().createZaldatoAttribute().setId("Group_Id").setValue(this.groupId));
            // The group is identified the same way as in createConferenceGroup.
            this.getConnection().delete(zaldatoObject);
        }
    }
}
