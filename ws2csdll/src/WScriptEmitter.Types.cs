/*
 * Walks declaration subtrees of the input tree and prints matching C#-style text: procedure and
 * destructor headers, record field lists with variant parts, array and set types, and array
 * variable declarations. Each rule method takes a subtree root in _t, matches its token, descends
 * into the children, then returns to the saved root and steps to its next sibling, leaving that
 * node in retTree_ so the caller continues from it. Output is written only while
 * inputState.guessing is 0. During a syntactic-predicate trial the same walk runs silently and any
 * RecognitionException is rethrown so the trial fails. Outside a trial an error is reported and
 * the walk skips one sibling instead of stopping.
 */
using System;
using antlr.collections;

public partial class WScriptEmitter : antlr.TreeParser
{
    /// <summary>
    /// Prints a procedure header as a commented-out line. Modifiers must come in the order CLASS,
    /// then VIRTUAL or OVERRIDE, then an optional second VIRTUAL, then the name. Example: a
    /// PROCEDURE_LIT node with children CLASS, VIRTUAL and IDENT Foo and no ARGDECLS gives "//
    /// static public virtual void Foo()" followed by a line end.
    /// </summary>
    public void procedurePreDefinition(antlr.collections.AST _t) {
        antlr.collections.AST procedurePreDefinition_AST_in = _t;
        antlr.collections.AST p = null;
        antlr.collections.AST p1 = null;
        
        try {      // for error handling
            // The root is saved so that, once its children are consumed, the walk can come back
            // here and step to the next sibling at this level.
            antlr.collections.AST __t3 = _t;
            // ASTNULL stands for a missing node; in that case p is null rather than the
            // placeholder.
            p = (_t == ASTNULL) ? null : _t;
            match(_t,PROCEDURE_LIT);
            _t = _t.getFirstChild();
            // Printing is guarded by guessing == 0, the same guard used before every print below,
            // so a predicate trial walks the tree without writing anything.
            if (0==inputState.guessing)
            {
                dumpHidden(p);
                print("// " );
            }
            {
            // A null child means the child list ran out; swapping in ASTNULL gives the switch a
            // Type to read, so it lands in the default case or a NULL_TREE_LOOKAHEAD case.
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case CLASS:
            {
                antlr.collections.AST tmp2_AST = _t;
                match(_t,CLASS);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("static " );
                }
                break;
            }
            // Any of these tokens means CLASS was absent; the node is left unconsumed for the next
            // switch.
            case IDENT:
            case VIRTUAL:
            case OVERRIDE:
            {
                break;
            }
            default:
            {
                // Any other first child does not form a valid header; the exception is handled by
                // the catch at the end of the method.
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            if (0==inputState.guessing)
            {
                // "public " is written in every case, after the optional "static " and before any
                // virtual or override text.
                print("public ");
            }
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            // First modifier slot: either VIRTUAL or OVERRIDE, or neither when the name comes
            // next.
            case VIRTUAL:
            {
                antlr.collections.AST tmp3_AST = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("virtual");
                }
                break;
            }
            case OVERRIDE:
            {
                antlr.collections.AST tmp4_AST = _t;
                match(_t,OVERRIDE);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("override ");
                }
                break;
            }
            // The name is reached directly, so there is no modifier to print.
            case IDENT:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            {
            if (_t == null)
                _t = ASTNULL;
            // A second VIRTUAL may follow the first modifier, so OVERRIDE then VIRTUAL prints
            // "override virtual ".
            switch ( _t.Type )
            {
            case VIRTUAL:
            {
                antlr.collections.AST tmp5_AST = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("virtual ");
                }
                break;
            }
            case IDENT:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            // The name node is kept so its text can be printed once it has been matched.
            p1 = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            if (0==inputState.guessing)
            {
                // The leading space separates the name's return type from whatever modifier text
                // came before it.
                print(" void ");
                print(p1);
                print("(");
            }
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case ARGDECLS:
            {
                // formalParameterList walks the ARGDECLS subtree and leaves the node after it in
                // retTree_, which becomes the new position.
                formalParameterList(_t);
                _t = retTree_;
                break;
            }
            // No parameters: the children ended after the name, so the parentheses stay empty.
            case NULL_TREE_LOOKAHEAD:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            if (0==inputState.guessing)
            {
                // Closes the parameter list and ends the commented line, so the next declaration
                // starts on a fresh line.
                printNewLine(")");
            }
            // Return to the saved PROCEDURE_LIT node and move past it; every child was already
            // consumed above.
            _t = __t3;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            // Outside a trial the error is reported and one sibling is skipped, so the surrounding
            // walk can go on with the next declaration.
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                // Inside a trial the error must reach the predicate in procedureDefinition, which
                // treats any RecognitionException as "this alternative does not match".
                throw;
            }
        }
        // retTree_ is the only way a rule hands its end position back; every caller reads it right
        // after the call.
        retTree_ = _t;
    }
    
    /// <summary>
    /// Same walk as procedurePreDefinition, but for a DESTRUCTOR node: the line starts with "// ~ "
    /// and no return type is printed. Example: children CLASS, OVERRIDE and IDENT Done with no
    /// parameters give "// ~ static public override Done ()" on its own line.
    /// </summary>
    public void destructorPreDefinition(antlr.collections.AST _t) {
        antlr.collections.AST destructorPreDefinition_AST_in = _t;
        antlr.collections.AST p = null;
        antlr.collections.AST p1 = null;
        
        try {      // for error handling
            // Saved so the walk can return to the DESTRUCTOR node after its children and step past
            // it.
            antlr.collections.AST __t13 = _t;
            p = (_t == ASTNULL) ? null : _t;
            match(_t,DESTRUCTOR);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(p);
                print("// ~ " );
            }
            {
            // Optional CLASS; its absence is detected by seeing a modifier or the name first.
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case CLASS:
            {
                antlr.collections.AST tmp6_AST = _t;
                match(_t,CLASS);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("static " );
                }
                break;
            }
            case IDENT:
            case VIRTUAL:
            case OVERRIDE:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            if (0==inputState.guessing)
            {
                // As in the procedure header, "public " is always written between the optional
                // "static " and the modifiers.
                print("public ");
            }
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VIRTUAL:
            {
                antlr.collections.AST tmp7_AST = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("virtual ");
                }
                break;
            }
            case OVERRIDE:
            {
                antlr.collections.AST tmp8_AST = _t;
                match(_t,OVERRIDE);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("override ");
                }
                break;
            }
            case IDENT:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            {
            // Optional second VIRTUAL after the first modifier slot.
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VIRTUAL:
            {
                antlr.collections.AST tmp9_AST = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    print("virtual ");
                }
                break;
            }
            case IDENT:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            p1 = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            if (0==inputState.guessing)
            {
                // Unlike the procedure header, the name follows the modifiers directly with no "
                // void ", and a space comes before the opening parenthesis.
                print(p1);
                print(" (");
            }
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case ARGDECLS:
            {
                formalParameterList(_t);
                _t = retTree_;
                break;
            }
            // Empty child list after the name: the parentheses stay empty.
            case NULL_TREE_LOOKAHEAD:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            if (0==inputState.guessing)
            {
                printNewLine(")");
            }
            // Back to the DESTRUCTOR node and on to its next sibling.
            _t = __t13;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                // Skipping one sibling after a reported error lets the caller resume at the
                // following node.
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Walks a FIELDLIST node whose children are either one or more FIELD sections, optionally
    /// followed by a CASE variant part, or a variant part alone. Apart from dumping hidden tokens
    /// it prints nothing itself; each FIELD prints its own declaration line through recordSection.
    /// </summary>
    public void fieldList(antlr.collections.AST _t) {
        antlr.collections.AST fieldList_AST_in = _t;
        antlr.collections.AST f = null;
        
        try {      // for error handling
            antlr.collections.AST __t22 = _t;
            f = (_t == ASTNULL) ? null : _t;
            match(_t,FIELDLIST);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(f);
            }
            {
            if (_t == null)
                _t = ASTNULL;
            // FIELD starts the fixed part; fixedPart consumes every consecutive FIELD and returns
            // the first node that is not one.
            switch ( _t.Type )
            {
            case FIELD:
            {
                {
                fixedPart(_t);
                _t = retTree_;
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                // A CASE node after the fixed fields is the variant part.
                case CASE:
                {
                    variantPart(_t);
                    _t = retTree_;
                    break;
                }
                // The fields ended with no variant part.
                case NULL_TREE_LOOKAHEAD:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                }
                break;
            }
            // A field list with only a variant part and no fixed fields.
            case CASE:
            {
                variantPart(_t);
                _t = retTree_;
                break;
            }
            default:
            {
                // An empty FIELDLIST ends up here, since ASTNULL matches neither FIELD nor CASE.
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
            // The children were consumed by fixedPart and variantPart; return to FIELDLIST and
            // move past it.
            _t = __t22;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Accepts an array, record or set type, either bare or wrapped in a PACKED node. The packing
    /// adds no output of its own: only the PACKED node's hidden tokens are dumped before the inner
    /// type is walked.
    /// </summary>
    public void structuredType(antlr.collections.AST _t) {
        antlr.collections.AST structuredType_AST_in = _t;
        antlr.collections.AST p = null;
        
        try {      // for error handling
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case PACKED:
            {
                // Only the PACKED case descends into a child, so only it saves and restores a
                // root; the bare case passes the node on unchanged.
                antlr.collections.AST __t26 = _t;
                p = (_t == ASTNULL) ? null : _t;
                match(_t,PACKED);
                _t = _t.getFirstChild();
                if (0==inputState.guessing)
                {
                    dumpHidden(p);
                }
                // The inner type is the only child of PACKED; its end position is then discarded
                // in favour of the sibling after PACKED.
                unpackedStructuredType(_t);
                _t = retTree_;
                _t = __t26;
                _t = _t.getNextSibling();
                break;
            }
            case ARRAY:
            case RECORD:
            case SET:
            {
                unpackedStructuredType(_t);
                _t = retTree_;
                break;
            }
            default:
            {
                // Any other node is not a structured type; with ASTNULL this is also the empty
                // case.
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Dispatches on the root token to arrayType, recordType or setType without consuming anything
    /// itself, then passes on the position the chosen rule returns.
    /// </summary>
    public void unpackedStructuredType(antlr.collections.AST _t) {
        antlr.collections.AST unpackedStructuredType_AST_in = _t;
        
        try {      // for error handling
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case ARRAY:
            {
                arrayType(_t);
                _t = retTree_;
                break;
            }
            case RECORD:
            {
                recordType(_t);
                _t = retTree_;
                break;
            }
            case SET:
            {
                setType(_t);
                _t = retTree_;
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Prints an ARRAY node with children elementType and TYPELIST as the element type, then the
    /// index types in brackets. Example: if type prints int and typeList prints A,B, the output is
    /// "int[A,B]".
    /// </summary>
    public void arrayType(antlr.collections.AST _t) {
        antlr.collections.AST arrayType_AST_in = _t;
        antlr.collections.AST ai = null;
        antlr.collections.AST a = null;
        
        try {      // for error handling
            // Saved so the walk can return to the ARRAY node once the element type and the index
            // list are consumed.
            antlr.collections.AST __t67 = _t;
            ai = (_t == ASTNULL) ? null : _t;
            match(_t,ARRAY);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(ai);
            }
            a = (_t == ASTNULL) ? null : _t;
            // The element type comes first among the children and is printed before the opening
            // bracket.
            type(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print("[");
            }
            // typeList needs a TYPELIST node here; it prints the comma-separated index types.
            typeList(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print("]");
            }
            _t = __t67;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Walks a SET node's single element type. No set syntax is printed, so the output is only what
    /// type prints for the element.
    /// </summary>
    public void setType(antlr.collections.AST _t) {
        antlr.collections.AST setType_AST_in = _t;
        antlr.collections.AST s = null;
        
        try {      // for error handling
            antlr.collections.AST __t71 = _t;
            s = (_t == ASTNULL) ? null : _t;
            match(_t,SET);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(s);
            }
            // The element type is the only child walked; anything after it is skipped when the
            // root is restored.
            type(_t);
            _t = retTree_;
            _t = __t71;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Prints the type children of a TYPELIST node separated by commas, requiring at least one.
    /// </summary>
    public void typeList(antlr.collections.AST _t) {
        antlr.collections.AST typeList_AST_in = _t;
        antlr.collections.AST t = null;
        antlr.collections.AST type1 = null;
        
        try {      // for error handling
            antlr.collections.AST __t77 = _t;
            t = (_t == ASTNULL) ? null : _t;
            match(_t,TYPELIST);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(t);
            }
            {
            // _cnt700 counts matched types so the loop can tell a normal end from an empty list.
            int _cnt700=0;
            for (;;) {
                if (_t == null)
                    _t = ASTNULL;
                // tokenSet_12_ holds the tokens that can start a type; any other node, including
                // ASTNULL at the end of the children, stops the loop.
                if ((tokenSet_12_.member(_t.Type))) {
                    if (0==inputState.guessing)
                    {
                        // type1 still points at the previous element, so a comma is written before
                        // every type but the first: three children print as A,B,C.
                        if (type1 != null) print(",");
                    }
                    type1 = (_t == ASTNULL) ? null : _t;
                    type(_t);
                    _t = retTree_;
                }
                else {
                    // Zero matched types is an error; after at least one, the first node that
                    // cannot start a type ends the list normally.
                    if (_cnt700>=1) { break; } else {throw new antlr.NoViableAltException(_t);}
                }
                
                _cnt700++;
            }
            }    // ( ... )+
            // Return to the TYPELIST node and step past it.
            _t = __t77;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Consumes a run of sibling FIELD nodes that have no enclosing root, walking each with
    /// recordSection, and returns the first sibling that is not a FIELD. At least one FIELD is
    /// required.
    /// </summary>
    public void fixedPart(antlr.collections.AST _t) {
        antlr.collections.AST fixedPart_AST_in = _t;
        
        try {      // for error handling
            {
            int _cnt171=0;
            for (;;) {
                if (_t == null)
                    _t = ASTNULL;
                // Each FIELD is one declaration line; the loop stops at the first other node, such
                // as a following CASE.
                if ((_t.Type==FIELD)) {
                    recordSection(_t);
                    _t = retTree_;
                }
                else {
                    // An empty run raises an error; otherwise the first non-FIELD node ends the
                    // run and is handed back unconsumed.
                    if (_cnt171>=1) { break; } else {throw new antlr.NoViableAltException(_t);}
                }
                
                _cnt171++;
            }
            }    // ( ... )+
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Walks a CASE node: a tag followed by one or more VARIANT_CASE children, each walked by
    /// variant. Nothing is printed here beyond hidden tokens; output comes from the nested field
    /// lists.
    /// </summary>
    public void variantPart(antlr.collections.AST _t) {
        antlr.collections.AST variantPart_AST_in = _t;
        antlr.collections.AST c = null;
        
        try {      // for error handling
            antlr.collections.AST __t181 = _t;
            c = (_t == ASTNULL) ? null : _t;
            match(_t,CASE);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(c);
            }
            // The tag must come first; tag accepts both tag forms and leaves the first variant in
            // retTree_.
            tag(_t);
            _t = retTree_;
            {
            int _cnt174=0;
            for (;;) {
                if (_t == null)
                    _t = ASTNULL;
                // Every remaining child must be a VARIANT_CASE; the first other node ends the
                // loop.
                if ((_t.Type==VARIANT_CASE)) {
                    variant(_t);
                    _t = retTree_;
                }
                else {
                    // A CASE with a tag but no variants is an error.
                    if (_cnt174>=1) { break; } else {throw new antlr.NoViableAltException(_t);}
                }
                
                _cnt174++;
            }
            }    // ( ... )+
            _t = __t181;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Prints one FIELD node as a declaration line: the type, a space, the names from
    /// identifierList, then ";" and a line end. Example: if type prints int and identifierList
    /// prints a, b, the line is "int a, b;".
    /// </summary>
    public void recordSection(antlr.collections.AST _t) {
        antlr.collections.AST recordSection_AST_in = _t;
        antlr.collections.AST f = null;
        
        try {      // for error handling
            antlr.collections.AST __t183 = _t;
            f = (_t == ASTNULL) ? null : _t;
            match(_t,FIELD);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(f);
            }
            // The type child must come before the names, matching the order in which they are
            // printed.
            type(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print(" ");
            }
            identifierList(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                WriteLine(";");
            }
            _t = __t183;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Accepts a variant tag either with a named selector (VARIANT_TAG: identifier then type
    /// identifier) or without one (VARIANT_TAG_NO_ID: type identifier only). This method only dumps
    /// hidden tokens; any other output comes from the child walks.
    /// </summary>
    public void tag(antlr.collections.AST _t) {
        antlr.collections.AST tag_AST_in = _t;
        antlr.collections.AST v = null;
        antlr.collections.AST idx = null;
        
        try {      // for error handling
            {
            if (_t == null)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VARIANT_TAG:
            {
                antlr.collections.AST __t184 = _t;
                v = (_t == ASTNULL) ? null : _t;
                match(_t,VARIANT_TAG);
                _t = _t.getFirstChild();
                if (0==inputState.guessing)
                {
                    dumpHidden(v);
                }
                // The selector name comes before its type in the named form.
                identifier(_t);
                _t = retTree_;
                typeIdentifier(_t);
                _t = retTree_;
                _t = __t184;
                _t = _t.getNextSibling();
                break;
            }
            case VARIANT_TAG_NO_ID:
            {
                antlr.collections.AST __t186 = _t;
                idx = (_t == ASTNULL) ? null : _t;
                match(_t,VARIANT_TAG_NO_ID);
                _t = _t.getFirstChild();
                if (0==inputState.guessing)
                {
                    dumpHidden(idx);
                }
                // The unnamed form has the type identifier as its only child.
                typeIdentifier(_t);
                _t = retTree_;
                _t = __t186;
                _t = _t.getNextSibling();
                break;
            }
            default:
            {
                // Anything else in the tag position is an error.
                throw new antlr.NoViableAltException(_t);
            }
             }
            }
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Walks a VARIANT_CASE node: its constant list, then a nested FIELDLIST, so fieldList,
    /// variantPart and variant recurse through nested variant parts.
    /// </summary>
    public void variant(antlr.collections.AST _t) {
        antlr.collections.AST variant_AST_in = _t;
        antlr.collections.AST c = null;
        
        try {      // for error handling
            antlr.collections.AST __t188 = _t;
            c = (_t == ASTNULL) ? null : _t;
            match(_t,VARIANT_CASE);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(c);
            }
            // Constants first, then the fields for that case; the order must match the children.
            constList(_t);
            _t = retTree_;
            fieldList(_t);
            _t = retTree_;
            _t = __t188;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Turns a VARDECL node holding ARRAY(elementType, names, TYPELIST) into an array variable with
    /// allocation. Example: if the element type prints as int, identifierList prints a and typeList
    /// prints 10, the output is "int[] a = new int[10]". The element type is emitted twice: once by
    /// walking it with type and once by printing the saved node t1 after "new".
    /// </summary>
    public void arrayDeclaration(antlr.collections.AST _t) {
        antlr.collections.AST arrayDeclaration_AST_in = _t;
        antlr.collections.AST v = null;
        antlr.collections.AST a = null;
        antlr.collections.AST t1 = null;
        
        try {      // for error handling
            antlr.collections.AST __t591 = _t;
            v = (_t == ASTNULL) ? null : _t;
            match(_t,VARDECL);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(v);
            }
            // A second saved root: the walk goes two levels deep, so ARRAY and then VARDECL are
            // each restored and stepped past at the end.
            antlr.collections.AST __t595 = _t;
            a = (_t == ASTNULL) ? null : _t;
            match(_t,ARRAY);
            _t = _t.getFirstChild();
            if (0==inputState.guessing)
            {
                dumpHidden(a);
            }
            t1 = (_t == ASTNULL) ? null : _t;
            type(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print("[] ");
                // addToLocalVars is set only for the span of the identifierList call, so it is
                // true while the declared names are walked and false again before the sizes.
                addToLocalVars = true;
            }
            identifierList(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print(" = new ");
                addToLocalVars = false;
            }
            if (0==inputState.guessing)
            {
                // t1 is the element type node captured before type walked it, so the same type is
                // printed again for the allocation.
                print(t1);
                print("[");
            }
            // The sizes come from the same TYPELIST walk used for array types, comma-separated
            // between the brackets.
            typeList(_t);
            _t = retTree_;
            if (0==inputState.guessing)
            {
                print("]");
            }
            // Restore ARRAY and step past it, then do the same for VARDECL; this order is needed
            // because the ARRAY node is a child of VARDECL.
            _t = __t595;
            _t = _t.getNextSibling();
            _t = __t591;
            _t = _t.getNextSibling();
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// A procedure is two sibling nodes: the header, walked by procedureDefinition, then its body,
    /// walked by block, each call starting from the node the previous one returned.
    /// </summary>
    public void procedureDeclaration(antlr.collections.AST _t) {
        antlr.collections.AST procedureDeclaration_AST_in = _t;
        
        try {      // for error handling
            procedureDefinition(_t);
            _t = retTree_;
            block(_t);
            _t = retTree_;
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Same two-step pattern as procedureDeclaration: a function header followed by its body block.
    /// </summary>
    public void functionDeclaration(antlr.collections.AST _t) {
        antlr.collections.AST functionDeclaration_AST_in = _t;
        antlr.collections.AST f = null;
        
        try {      // for error handling
            f = (_t == ASTNULL) ? null : _t;
            functionDefinition(_t);
            _t = retTree_;
            block(_t);
            _t = retTree_;
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// A constructor header followed by its body block, walked in that order.
    /// </summary>
    public void constructorDeclaration(antlr.collections.AST _t) {
        antlr.collections.AST constructorDeclaration_AST_in = _t;
        
        try {      // for error handling
            constructorDefinition(_t);
            _t = retTree_;
            block(_t);
            _t = retTree_;
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// A destructor header followed by its body block, walked in that order.
    /// </summary>
    public void destructorDeclaration(antlr.collections.AST _t) {
        antlr.collections.AST destructorDeclaration_AST_in = _t;
        
        try {      // for error handling
            destructorDefinition(_t);
            _t = retTree_;
            block(_t);
            _t = retTree_;
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
    
    /// <summary>
    /// Prints a procedure header for a PROCEDURE_LIT node in one of two forms. A syntactic
    /// predicate first tries, silently, the qualified form: optional prelude, optional CLASS,
    /// modifiers, then IDENT DOT IDENT. If it matches, the first alternative prints using the name
    /// after the dot; otherwise the second takes a single IDENT. Both print access text, modifiers
    /// and "void name(params)" with no line end, because the body follows.
    /// </summary>
    public void procedureDefinition(antlr.collections.AST _t) {
        antlr.collections.AST procedureDefinition_AST_in = _t;
        antlr.collections.AST p = null;
        antlr.collections.AST c = null;
        antlr.collections.AST v = null;
        antlr.collections.AST o = null;
        antlr.collections.AST v1 = null;
        antlr.collections.AST p1 = null;
        antlr.collections.AST p4 = null;
        antlr.collections.AST c1 = null;
        antlr.collections.AST v2 = null;
        antlr.collections.AST o1 = null;
        antlr.collections.AST v3 = null;
        antlr.collections.AST p2 = null;
        
        try {      // for error handling
            bool synPredMatched20 = false;
            // The trial runs only when the root is PROCEDURE_LIT; any other root reaches the final
            // error.
            if ((_t.Type==PROCEDURE_LIT))
            {
                // Saved so the trial can be undone: afterwards _t is reset to this node whatever
                // the outcome.
                antlr.collections.AST __t20 = _t;
                synPredMatched20 = true;
                // Raising guessing silences every print and makes every rule called during the
                // trial rethrow its errors instead of reporting them.
                inputState.guessing++;
                try {
                    {
                    antlr.collections.AST __t21 = _t;
                    antlr.collections.AST tmp11_AST = _t;
                    match(_t,PROCEDURE_LIT);
                    _t = _t.getFirstChild();
                    {
                    if (_t == null)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    // An optional prelude may come before the modifiers; runwsprelude walks it.
                    case RUN_WS_PRELUDE:
                    {
                        {
                        runwsprelude(_t);
                        _t = retTree_;
                        }
                        break;
                    }
                    case IDENT:
                    case CLASS:
                    case VIRTUAL:
                    case OVERRIDE:
                    {
                        break;
                    }
                    default:
                    {
                        throw new antlr.NoViableAltException(_t);
                    }
                     }
                    }
                    {
                    if (_t == null)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case CLASS:
                    {
                        antlr.collections.AST tmp12_AST = _t;
                        match(_t,CLASS);
                        _t = _t.getNextSibling();
                        break;
                    }
                    case IDENT:
                    case VIRTUAL:
                    case OVERRIDE:
                    {
                        break;
                    }
                    default:
                    {
                        throw new antlr.NoViableAltException(_t);
                    }
                     }
                    }
                    {
                    if (_t == null)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case VIRTUAL:
                    {
                        antlr.collections.AST tmp13_AST = _t;
                        match(_t,VIRTUAL);
                        _t = _t.getNextSibling();
                        break;
                    }
                    case OVERRIDE:
                    {
                        antlr.collections.AST tmp14_AST = _t;
                        match(_t,OVERRIDE);
                        _t = _t.getNextSibling();
                        break;
                    }
                    case IDENT:
                    {
                        break;
                    }
                    default:
                    {
                        throw new antlr.NoViableAltException(_t);
                    }
                     }
                    }
                    {
                    if (_t == null)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case VIRTUAL:
                    {
                        antlr.collections.AST tmp15_AST = _t;
                        match(_t,VIRTUAL);
                        _t = _t.getNextSibling();
                        break;
                    }
                    case IDENT:
                    {
                        break;
                    }
                    default:
                    {
                        throw new antlr.NoViableAltException(_t);
                    }
                     }
                    }
                    // The qualified form: a class name, a dot and the method name. A tree with
                    // only one IDENT fails at DOT, which rejects the trial.
                    antlr.collections.AST tmp16_AST = _t;
                    match(_t,IDENT);
                    _t = _t.getNextSibling();
                    antlr.collections.AST tmp17_AST = _t;
                    match(_t,DOT);
                    _t = _t.getNextSibling();
                    antlr.collections.AST tmp18_AST = _t;
                    match(_t,IDENT);
                    _t = _t.getNextSibling();
                    _t = __t21;
                    _t = _t.getNextSibling();
                    }
                }
                catch (antlr.RecognitionException)
                {
                    // A failed match only rules out this alternative; no error is reported.
                    synPredMatched20 = false;
                }
                // Undo the trial: rewind to the PROCEDURE_LIT node and lower guessing so the
                // chosen alternative walks and prints for real.
                _t = __t20;
                inputState.guessing--;
            }
            if ( synPredMatched20 )
            {
                // First alternative, taken only when the qualified form matched.
                antlr.collections.AST __t22 = _t;
                p = (_t == ASTNULL) ? null : _t;
                match(_t,PROCEDURE_LIT);
                _t = _t.getFirstChild();
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case RUN_WS_PRELUDE:
                {
                    {
                    runwsprelude(_t);
                    _t = retTree_;
                    }
                    break;
                }
                case IDENT:
                case CLASS:
                case VIRTUAL:
                case OVERRIDE:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                // The root's hidden tokens are dumped only after the prelude has been walked.
                if (0==inputState.guessing)
                {
                    dumpHidden(p);
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case CLASS:
                {
                    // Modifier nodes are kept rather than printed as they match, so all flags are
                    // printed together once the name is known.
                    c = _t;
                    match(_t,CLASS);
                    _t = _t.getNextSibling();
                    if (0==inputState.guessing)
                    {
                        dumpHidden(c);
                    }
                    break;
                }
                case IDENT:
                case VIRTUAL:
                case OVERRIDE:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case VIRTUAL:
                {
                    v = _t;
                    match(_t,VIRTUAL);
                    _t = _t.getNextSibling();
                    if (0==inputState.guessing)
                    {
                        dumpHidden(v);
                    }
                    break;
                }
                case OVERRIDE:
                {
                    o = _t;
                    match(_t,OVERRIDE);
                    _t = _t.getNextSibling();
                    if (0==inputState.guessing)
                    {
                        dumpHidden(o);
                    }
                    break;
                }
                case IDENT:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case VIRTUAL:
                {
                    v1 = _t;
                    match(_t,VIRTUAL);
                    _t = _t.getNextSibling();
                    if (0==inputState.guessing)
                    {
                        dumpHidden(v1);
                    }
                    break;
                }
                case IDENT:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                // The class name and the dot are matched but not printed; only the method name
                // after the dot appears in the output.
                antlr.collections.AST tmp19_AST = _t;
                match(_t,IDENT);
                _t = _t.getNextSibling();
                antlr.collections.AST tmp20_AST = _t;
                match(_t,DOT);
                _t = _t.getNextSibling();
                p1 = _t;
                match(_t,IDENT);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    // Example: CLASS, OVERRIDE and Foo.Bar with no parameters print the access
                    // text for Bar, then "static override void Bar(" and, after the parameter
                    // switch, ")".
                    printFunctionAccess(p1.getText());
                    if (c != null) print("static ");
                    // Either VIRTUAL slot gives a single "virtual "; when both are present it is
                    // still printed once.
                    if (v != null || v1 != null) print("virtual ");
                    if (o != null) print("override ");
                    print("void ");
                    print(p1);
                    print("(");
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case ARGDECLS:
                {
                    formalParameterList(_t);
                    _t = retTree_;
                    break;
                }
                case NULL_TREE_LOOKAHEAD:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                if (0==inputState.guessing)
                {
                    // No line end here; the body printed by block follows the header directly.
                    print(")");
                }
                _t = __t22;
                _t = _t.getNextSibling();
            }
            else if ((_t.Type==PROCEDURE_LIT)) {
                // Second alternative: the same header without the class qualifier, reached when
                // the trial failed.
                antlr.collections.AST __t23 = _t;
                p4 = (_t == ASTNULL) ? null : _t;
                match(_t,PROCEDURE_LIT);
                _t = _t.getFirstChild();
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case RUN_WS_PRELUDE:
                {
                    {
                    runwsprelude(_t);
                    _t = retTree_;
                    }
                    break;
                }
                case IDENT:
                case CLASS:
                case VIRTUAL:
                case OVERRIDE:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                if (0==inputState.guessing)
                {
                    dumpHidden(p4);
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case CLASS:
                {
                    c1 = _t;
                    match(_t,CLASS);
                    _t = _t.getNextSibling();
                    if (0==inputState.guessing)
                    {
                        dumpHidden(c1);
                    }
                    break;
                }
                case IDENT:
                case VIRTUAL:
                case OVERRIDE:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case VIRTUAL:
                {
                    v2 = _t;
                    match(_t,VIRTUAL);
                    _t = _t.getNextSibling();
                    break;
                }
                case OVERRIDE:
                {
                    o1 = _t;
                    match(_t,OVERRIDE);
                    _t = _t.getNextSibling();
                    break;
                }
                case IDENT:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case VIRTUAL:
                {
                    v3 = _t;
                    match(_t,VIRTUAL);
                    _t = _t.getNextSibling();
                    break;
                }
                case IDENT:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                // The plain name: this IDENT is both matched and printed.
                p2 = _t;
                match(_t,IDENT);
                _t = _t.getNextSibling();
                if (0==inputState.guessing)
                {
                    // The output order matches the first alternative: access text, static,
                    // virtual, override, then "void name(".
                    printFunctionAccess(p2.getText());
                    if (c1 != null) print("static ");
                    if (v2 != null || v3 != null) print("virtual ");
                    if (o1 != null) print("override ");
                    print("void ");
                    print(p2);
                    print("(");
                }
                {
                if (_t == null)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                case ARGDECLS:
                {
                    formalParameterList(_t);
                    _t = retTree_;
                    break;
                }
                case NULL_TREE_LOOKAHEAD:
                {
                    break;
                }
                default:
                {
                    throw new antlr.NoViableAltException(_t);
                }
                 }
                }
                if (0==inputState.guessing)
                {
                    print(")");
                }
                _t = __t23;
                _t = _t.getNextSibling();
            }
            else {
                // Reached only for a root other than PROCEDURE_LIT.
                throw new antlr.NoViableAltException(_t);
            }
            
        }
        catch (antlr.RecognitionException ex) {
            if (0==inputState.guessing)
            {
                reportError(ex);
                // After a reported error one sibling is skipped and that position is handed back
                // through retTree_.
                if (_t!=null) {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        retTree_ = _t;
    }
}
