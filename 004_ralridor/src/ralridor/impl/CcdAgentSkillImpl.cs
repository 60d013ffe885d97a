/*
 * Holds one agent skill (a level, a number and an activation flag) and fills it one attribute at a
 * time through setAttr. setAttr matches each attribute id without regard to case and converts the
 * value from its text. An id that matches none of the three names, a null attribute or a null
 * value leaves the object unchanged. Equality compares the skill number and level but not the
 * activation flag, and the hash uses only the number, so skills that compare equal always get
 * equal hashes.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ralridor.core;
using ralridor.impl;
using ralridor;
namespace ralridor.impl
{
	[Implements(new string[]{"ralridor.CcdAgentSkill", "ralridor.impl.ZaldatoAttributeSetter"})]
	public class CcdAgentSkillImpl : global::java.lang.Object, CcdAgentSkill, ZaldatoAttributeSetter
	{
		private int skillLevel;
		
		private string skillNumber;
		
		private bool skillActivate;
		
		// Each value is converted through its toString. An Integer 5 or the string "5" both give
		// level 5. For the flag, "true" in any case gives true and any other text, such as "yes",
		// gives false.
		[LineNumberTable(new byte[] {0, 131, 133, 103, 103, 131, 133, 109, 152, 141, 142, 141, 255, 14, 70, 226, 61, 193})]
		public virtual void setAttr(core.ZaldatoAttribute attr)
		{
			try
			{
				if (attr != null)
				{
					object value = attr.getValue();
					string id = attr.getId();
					if (value != null)
					{
						if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Skill_Level"))
						{
							this.setSkillLevel(global::java.lang.Integer.valueOf(global::java.lang.Object.instancehelper_toString(value)).intValue());
						}
						else if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Skill_nb"))
						{
							this.setSkillNumber(global::java.lang.String.valueOf(value));
						}
						else if (global::java.lang.String.instancehelper_equalsIgnoreCase(id, "Skill_Activate"))
						{
							this.setSkillActivate(global::java.lang.Boolean.valueOf(global::java.lang.Object.instancehelper_toString(value)).booleanValue());
						}
					}
				}
			}
			catch (global::System.Exception ex)
			{
				// A value that does not parse, such as "abc" for Skill_Level, raises
				// NumberFormatException. That exception maps to java.lang.Exception and is
				// swallowed here, so the level keeps its previous value. Exceptions that do not
				// map are rethrown.
				if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}
		
		public virtual void setSkillLevel(int skillLevel)
		{
			this.skillLevel = skillLevel;
		}
		
		public virtual void setSkillNumber(string skillNumber)
		{
			this.skillNumber = skillNumber;
		}
		
		public virtual void setSkillActivate(bool skillActivate)
		{
			int num = skillActivate ? 1 : 0;
			this.skillActivate = (num != 0);
		}
		
		[LineNumberTable(6)]
		public CcdAgentSkillImpl() : base()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			156,
			100,
			162,
			104,
			162,
			117,
			162,
			120,
			162,
			115,
			162
		})]
		public override bool equals(object @object)
		{
			if (this == @object)
			{
				return true;
			}
			if (!(@object is CcdAgentSkill))
			{
				return false;
			}
			// A null number on the other side matches only a null number here. When both numbers
			// are null, the comparison falls through to the level check.
			if (((CcdAgentSkill)@object).getSkillNumber() == null && this.skillNumber != null)
			{
				return false;
			}
			if (((CcdAgentSkill)@object).getSkillNumber() != null && !global::java.lang.String.instancehelper_equals(((CcdAgentSkill)@object).getSkillNumber(), this.skillNumber))
			{
				return false;
			}
			return ((CcdAgentSkill)@object).getSkillLevel() == this.skillLevel;
		}
		
		[LineNumberTable(40)]
		public override int hashCode()
		{
			// Only the number is hashed, and equals already requires the numbers to match, so
			// equal skills always share a hash even though level is left out.
			return (this.skillNumber != null) ? global::java.lang.String.instancehelper_hashCode(this.skillNumber) : 0;
		}
		
		public virtual bool getSkillActivate()
		{
			return this.skillActivate;
		}
		
		public virtual int getSkillLevel()
		{
			return this.skillLevel;
		}
		
		public virtual string getSkillNumber()
		{
			return this.skillNumber;
		}
	}
}
