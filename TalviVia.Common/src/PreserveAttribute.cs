/*
 * Attribute usable on any target, carrying two flags and no behavior.
 */
using System;

namespace TalviVia.Common
{
   [AttributeUsage(AttributeTargets.All)]
   public sealed class PreserveAttribute : Attribute
   {
      public bool AllMembers;
      public bool Conditional;
   }
}
