namespace RALTERIX.DataSet {
public partial class ForSaveDataSet : global::System.Data.DataSet {
    public partial class DataTableSmokeRow : global::System.Data.DataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public string strFireCategoryName_Four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((string)(this[this.oevuLWYFGw.strFireCategoryName_FourColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(76986), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.strFireCategoryName_FourColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseCoefficient_Four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseCoefficient_FourColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77102), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseCoefficient_FourColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseTime_Four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseTime_FourColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77224), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseTime_FourColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblHeatFreedRateCalculateValue_Four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_FourColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77332), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_FourColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblOutletDownSmokeHeight_Four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblOutletDownSmokeHeight_FourColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77470), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblOutletDownSmokeHeight_FourColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool isCalculateHeatFreedRate_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((bool)(this[this.oevuLWYFGw.isCalculateHeatFreedRate_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77596), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.isCalculateHeatFreedRate_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intBuildingCategroySelctedIndex_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intBuildingCategroySelctedIndex_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77722), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intBuildingCategroySelctedIndex_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intCurrHasSpray_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intCurrHasSpray_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77862), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intCurrHasSpray_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblHeatFreedRateValue_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateValue_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(77970), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateValue_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intFireCategorySelectedIndex_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intFireCategorySelectedIndex_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78090), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intFireCategorySelectedIndex_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public string strFireCategoryName_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((string)(this[this.oevuLWYFGw.strFireCategoryName_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78224), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.strFireCategoryName_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseCoefficient_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseCoefficient_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78340), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseCoefficient_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseTime_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseTime_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78462), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseTime_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblHeatFreedRateCalculateValue_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78570), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblOutletDownSmokeHeight_Five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblOutletDownSmokeHeight_FiveColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78708), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblOutletDownSmokeHeight_FiveColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool isCalculateHeatFreedRate_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((bool)(this[this.oevuLWYFGw.isCalculateHeatFreedRate_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78834), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.isCalculateHeatFreedRate_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intBuildingCategroySelctedIndex_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intBuildingCategroySelctedIndex_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(78958), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intBuildingCategroySelctedIndex_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intCurrHasSpray_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intCurrHasSpray_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79096), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intCurrHasSpray_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblHeatFreedRateValue_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateValue_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79202), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateValue_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intFireCategorySelectedIndex_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intFireCategorySelectedIndex_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79320), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intFireCategorySelectedIndex_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public string strFireCategoryName_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((string)(this[this.oevuLWYFGw.strFireCategoryName_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79452), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.strFireCategoryName_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseCoefficient_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseCoefficient_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79566), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseCoefficient_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblFireRiseTime_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblFireRiseTime_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79686), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblFireRiseTime_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblHeatFreedRateCalculateValue_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79792), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateCalculateValue_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblOutletDownSmokeHeight_Six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblOutletDownSmokeHeight_SixColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(79928), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblOutletDownSmokeHeight_SixColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool isCalculateHeatFreedRate_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((bool)(this[this.oevuLWYFGw.isCalculateHeatFreedRate_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80052), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.isCalculateHeatFreedRate_SevenColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblSmokeArea_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblSmokeArea_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80180), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblSmokeArea_SevenColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblBuildingHeight_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblBuildingHeight_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80284), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblBuildingHeight_SevenColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public double dblDesignNoSmokeHeight_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((double)(this[this.oevuLWYFGw.dblDesignNoSmokeHeight_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80398), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblDesignNoSmokeHeight_SevenColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public int intCurrHasSpray_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((int)(this[this.oevuLWYFGw.intCurrHasSpray_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80522), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.intCurrHasSpray_SevenColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public string dblHeatFreedRateValue_Seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                try {
                    return ((string)(this[this.oevuLWYFGw.dblHeatFreedRateValue_SevenColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(80632), e);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this[this.oevuLWYFGw.dblHeatFreedRateValue_SevenColumn] = value;
            }
        }
    }
}
}
