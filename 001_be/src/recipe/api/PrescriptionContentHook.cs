/*
 * Two static switches set PrescriptionContent.useLegacyOwners, a static flag shared by every
 * caller in the process. withSpeccedOwners clears it and withLegacyOwners sets it, so the most
 * recent call decides the value that later code reads.
 */
namespace be.recipe.api {
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    public class PrescriptionContentHook : global::java.lang.Object {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(3)]
        public PrescriptionContentHook() {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 147, 102})]
        public static void withSpeccedOwners() {
            global::be.recipe.api.PrescriptionContent.useLegacyOwners = false;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 151, 102})]
        public static void withLegacyOwners() {
            global::be.recipe.api.PrescriptionContent.useLegacyOwners = true;
        }
   }
}
