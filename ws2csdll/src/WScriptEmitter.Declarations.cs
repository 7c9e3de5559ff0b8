/*
 * Converts declaration subtrees of a parsed tree into C#-style source text, with one tree-walking
 * rule per method. Each rule matches a node, descends into its children, calls the rules for
 * nested parts and leaves the next node to visit in retTree_ for its caller. Output is produced
 * only when inputState.guessing is zero, so the syntactic predicates in type and
 * variableDeclaration can trial-match a subtree without printing anything. During a trial, errors
 * are rethrown; otherwise they are reported and the walker skips to the next sibling. The shared
 * flags mute, addToLocalVars, renameDups and inFunctionDeclaration, along with scoper, tie these
 * rules to the class's printing and scoping helpers, while method headers inside classes come out
 * as commented lines grouped in #region blocks by access level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management;
using antlr;
using antlr.collections;
using antlr.collections.impl;

public partial class WScriptEmitter : antlr.TreeParser
 {
	
	/*------------------   G r a m m a r   -------------------*/
	
    public void constantDefinition(AST _t) {
        // Walks a constant definition whose root is an IDENT node. It prints that identifier and a
        // space, then passes the root's first child to constantDefinition2, which prints the name,
        // the equals sign and the value.
        AST constantDefinition_AST_in = _t;
        AST i0 = null;
        
        try {      // for error handling
            // The root is saved so that, once its children are done, the walk can return to it and
            // step to its next sibling. Every rule here follows this save, descend and restore
            // pattern, so the caller always gets back the node that follows the whole subtree.
            AST __t57 = _t;
            // ASTNULL is the library's sentinel for a missing node, so the label is kept null
            // instead of holding that sentinel.
            i0 = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,IDENT);
            _t = _t.getFirstChild();
            
            // Output is suppressed while inputState.guessing is above zero, which happens only
            // during a syntactic-predicate trial like those in type and variableDeclaration; a
            // trial must leave no text behind.
            if(0 == inputState.guessing)
              {
              	    print(i0);
              	    print(" ");
              }
            
            constantDefinition2(_t);
            // retTree_ holds the node after the subtree that the called rule consumed, and reading
            // it right after the call is how the rules hand position to each other.
            _t = retTree_;
            _t = __t57;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            // Outside a trial the error is reported and the walk moves to the next sibling, so one
            // bad subtree does not stop the remaining declarations from being emitted.
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                // Inside a trial the exception is rethrown so that the predicate's catch can mark
                // the alternative as failed.
                throw;
            }
        }
        // retTree_ is set even after a reported error, so the caller resumes at the node that was
        // skipped to.
        retTree_ = _t;
    }

    /// <summary>
    /// Handles the EQUAL node under a constant definition. Its first child is the constant's IDENT
    /// and the rest is the value: the rule prints the name, " = ", any hidden tokens attached to
    /// the EQUAL node, and then the value through constant.
    /// </summary>
    public void constantDefinition2(AST _t) {
        AST constantDefinition2_AST_in = _t;
        AST cb = null;
        AST i = null;
        
        try {      // for error handling
            AST __t67 = _t;
            cb = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,EQUAL);
            _t = _t.getFirstChild();
            i = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            
            if(0 == inputState.guessing)
              {
              	    print(i);
              	    
              	    print(" = ");
              	    
              	    // dumpHidden runs after " = " is printed, so any hidden tokens held by the
              	    // EQUAL node end up between the equals sign and the value.
              	    dumpHidden(cb);
              	    
              	    // Inside a function declaration the constant's name text is recorded with
              	    // addLocalVar; at any other level nothing is recorded.
              	    if(inFunctionDeclaration)
              	        addLocalVar(i.getText());
              }
            
            constant(_t);
            _t = retTree_;
            _t = __t67;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Dispatches a type definition on its root node. PLACEHOLDER, CLASSDECL and RECORD each go to
    /// their own rule, and TYPEDECL holds a name followed by either a type or a function or
    /// procedure signature. Any other root raises NoViableAltException, which is reported and
    /// skipped.
    /// </summary>
    public void typeDefinition(AST _t) {
        AST typeDefinition_AST_in = _t;
        AST td = null;
        AST i2 = null;
        AST p = null;
        AST rt = null;
        AST ft = null;
        
        try {      // for error handling
            // A null node is replaced by ASTNULL so the switch can read Type; the type of ASTNULL
            // matches none of the cases and lands in the default branch.
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case PLACEHOLDER:
            {
                placeholder(_t);
                _t = retTree_;
                break;
            }
            case CLASSDECL:
            {
                classType(_t);
                _t = retTree_;
                break;
            }
            case RECORD:
            {
                recordType(_t);
                _t = retTree_;
                break;
            }
            case TYPEDECL:
            {
                AST __t59 = _t;
                
                td = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
                match(_t,TYPEDECL);
                _t = _t.getFirstChild();
                
                if(0 == inputState.guessing)
                  {
                  	    dumpHidden(td);
                  }
                
                // The type's name is the first child of TYPEDECL and is printed before anything
                // the rest of the definition emits.
                i2 = _t;
                match(_t,IDENT);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print(i2);
                  }
                
                if (null == _t)
                    _t = ASTNULL;
                // The node after the name selects the form. A type token starts an ordinary type
                // printed by type, while FUNCTION_LIT and PROCEDURE_LIT start signatures that are
                // written as commented typedef lines.
                switch ( _t.Type )
                {
                case IDENT:
                case POINTER:
                case DOTDOT:
                case CHAR:
                case BOOL:
                case INTEGER:
                case REAL:
                case STRING:
                case ARRAY:
                case RECORD:
                case PACKED:
                case SET:
                {
                    type(_t);
                    _t = retTree_;
                    break;
                }
                case FUNCTION_LIT:
                {
                    AST __t68 = _t;
                    rt = _t;
                    match(_t,FUNCTION_LIT);
                    _t = _t.getFirstChild();
                    
                    if(0 == inputState.guessing)
                      {
                      	    dumpHidden(rt);
                      	    
                      	    print("//typedef public ");
                      	    // This empty-bodied loop stops on the last child of the FUNCTION_LIT
                      	    // node, which holds the result type. The result type is printed here,
                      	    // ahead of the name, even though the tree stores it after the
                      	    // parameters.
                      	    for (ft = rt.getFirstChild(); ft.getNextSibling() != null; ft = ft.getNextSibling()){}
                      	    print(ft);
                      	    print(" ");
                      	    print(i2);
                      	    print(" (");
                      }
                    
                    if (null == _t)
                        _t = ASTNULL;
                    // The parameter list is optional. For FUNCTION_LIT(ARGDECLS, INTEGER) the
                    // ARGDECLS branch prints the parameters, but for FUNCTION_LIT(INTEGER) the
                    // first child is already the result-type token and nothing goes between the
                    // parentheses.
                    switch ( _t.Type )
                    {
                    case ARGDECLS:
                    {
                        formalParameterList(_t);
                        _t = retTree_;
                        break;
                    }
                    case IDENT:
                    case CHAR:
                    case BOOL:
                    case INTEGER:
                    case REAL:
                    case STRING:
                    case ARRAY:
                    case RECORD:
                    case PACKED:
                    case SET:
                    {
                        break;
                    }
                    default:
                    {
                        throw new NoViableAltException(_t);
                    }
                     }
                    
                    if(0 == inputState.guessing)
                      {
                      	    // The closing ");" is written before resultType runs, because the
                      	    // result type was already printed at the front of the line.
                      	    WriteLine(");");
                      }
                    
                    ft = (_t == ASTNULL) ? null : _t;
                    mute = true; // printed above
                    // resultType still has to run so that the result-type node is matched and
                    // retTree_ ends up past it; mute is cleared straight afterwards so later
                    // output is not affected.
                    resultType(_t);
                    mute = false;
                    _t = retTree_;
                    // Restores the FUNCTION_LIT node and steps past it; the outer TYPEDECL node is
                    // restored afterwards, at the end of the case.
                    _t = __t68;
                    _t = _t.getNextSibling();
                    break;
                }
                case PROCEDURE_LIT:
                {
                    AST __t69 = _t;
                    p = _t;
                    match(_t,PROCEDURE_LIT);
                    _t = _t.getFirstChild();
                    
                    if(0 == inputState.guessing)
                      {
                      	    dumpHidden(p);
                      	    
                      	    // A procedure has no result type, so its commented typedef uses void
                      	    // in that position.
                      	    print("//typedef public void ");
                      	    print(i2);
                      	    print("(");
                      }
                    
                    if (null == _t)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case ARGDECLS:
                    {
                        formalParameterList(_t);
                        _t = retTree_;
                        break;
                    }
                    // NULL_TREE_LOOKAHEAD is the type of ASTNULL, which replaced a null child two
                    // lines above, so a procedure with no children after its keyword takes this
                    // empty branch.
                    case NULL_TREE_LOOKAHEAD:
                    {
                        break;
                    }
                    default:
                    {
                        throw new NoViableAltException(_t);
                    }
                     }
                    
                    if(0 == inputState.guessing)
                      {
                      	    // printNewLine ends this line with ")", whereas the function form ends
                      	    // its line with ");".
                      	    printNewLine(")");
                      }
                    _t = __t69;
                    _t = _t.getNextSibling();
                    break;
                }
                default:
                {
                    throw new NoViableAltException(_t);
                }
                 }
                // Restores the TYPEDECL node so the walk resumes at its next sibling, whichever of
                // the three inner forms ran.
                _t = __t59;
                _t = _t.getNextSibling();
                break;
            }
            default:
            {
                throw new NoViableAltException(_t);
            }
             }
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Emits a record as " struct {", followed by the fields printed by fieldList and then "}". The
    /// leading space separates it from any text already on the line.
    /// </summary>
    public void recordType(AST _t) {
        AST recordType_AST_in = _t;
        AST r = null;
        
        try {      // for error handling
            AST __t64 = _t;
            
            r = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,RECORD);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    dumpHidden(r);
              	    
              	    print(" struct {");
              }
            
            fieldList(_t);
            _t = retTree_;
            
            if(0 == inputState.guessing)
              {
              	    print("}");
              }
            _t = __t64;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Prints a type. Named and built-in types go to typeIdentifier, and ARRAY, RECORD, PACKED and
    /// SET go to structuredType. A POINTER node prints itself and then its target type, and DOTDOT
    /// covers ranges; POINTER and DOTDOT are the two forms that resultType does not accept.
    /// </summary>
    public void type(AST _t) {
        AST type_AST_in = _t;
        AST absolutepointer = null;
        AST i = null;
        
        try {      // for error handling
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case IDENT:
            case CHAR:
            case BOOL:
            case INTEGER:
            case REAL:
            case STRING:
            {
                typeIdentifier(_t);
                _t = retTree_;
                break;
            }
            case ARRAY:
            case RECORD:
            case PACKED:
            case SET:
            {
                structuredType(_t);
                _t = retTree_;
                break;
            }
            case POINTER:
            {
                AST __t61 = _t;
                
                absolutepointer = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
                match(_t,POINTER);
                _t = _t.getFirstChild();
                
                if(0 == inputState.guessing)
                  {
                  	    // The POINTER node is printed before the identifier it points to, and this
                  	    // rule adds no separator between them.
                  	    print(absolutepointer);
                  }
                
                typeIdentifier(_t);
                _t = retTree_;
                _t = __t61;
                _t = _t.getNextSibling();
                break;
            }
            default:
                // DOTDOT has two shapes that its node type alone cannot tell apart, so a syntactic
                // predicate first trial-matches the shape whose first child is PLACEHOLDER.
                bool synPredMatched62 = false;
                if ((_t.Type == DOTDOT))
                {
                    AST _t63 = _t;
                    synPredMatched62 = true;
                    // Raising guessing silences every action in the rules matched during the trial
                    // and makes their errors propagate here instead of being reported.
                    inputState.guessing++;
                    try {
                        {
                        AST __t68 = _t;
                        AST tmp62_AST_in = _t;
                        match(_t,DOTDOT);
                        _t = _t.getFirstChild();
                        AST tmp63_AST_in = _t;
                        match(_t,PLACEHOLDER);
                        _t = _t.getNextSibling();
                        _t = __t68;
                        _t = _t.getNextSibling();
                        }
                    }
                    catch (RecognitionException)
                    {
                        // A mismatch during the trial only means that this DOTDOT is the form with
                        // two constants.
                        synPredMatched62 = false;
                    }
                    // The cursor is restored and guessing is lowered whether or not the trial
                    // matched, so the real match below starts from the same DOTDOT node.
                    _t = _t63;
                    inputState.guessing--;
                }
                if ( synPredMatched62 )
                {
                    // A DOTDOT whose first child is PLACEHOLDER is consumed without any output.
                    AST __t73 = _t;
                    AST tmp64_AST_in = _t;
                    match(_t,DOTDOT);
                    _t = _t.getFirstChild();
                    AST tmp65_AST_in = _t;
                    match(_t,PLACEHOLDER);
                    _t = _t.getNextSibling();
                    _t = __t73;
                    _t = _t.getNextSibling();
                }
                else if ((_t.Type == DOTDOT)) {
                    AST __t74 = _t;
                    
                    i = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
                    match(_t,DOTDOT);
                    _t = _t.getFirstChild();
                    // A range with two constant children prints, in order, the first constant, " -
                    // ", the hidden tokens of the DOTDOT node, the second constant and " + 1".
                    constant(_t);
                    _t = retTree_;
                    
                    if(0 == inputState.guessing)
                      {
                      	    print(" - ");
                      	    
                      	    dumpHidden(i);
                      }
                    
                    constant(_t);
                    _t = retTree_;
                    
                    if(0 == inputState.guessing)
                      {
                      	    print(" + 1");
                      }
                    _t = __t74;
                    _t = _t.getNextSibling();
                }
                else
                {
                    // Reached for any node type not handled above, including ASTNULL when a child
                    // is missing.
                    throw new NoViableAltException(_t);
                }
                
                break;
            }
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Prints the contents of an ARGDECLS node as a comma-separated parameter list, and the caller
    /// prints the surrounding parentheses. tokenSet_9_ holds the node types that can start a
    /// parameter section, and tokenSet_10_ holds those allowed when the list is empty.
    /// </summary>
    public void formalParameterList(AST _t) {
        AST formalParameterList_AST_in = _t;
        AST argdecls = null;
        
        try {      // for error handling
            AST __t90 = _t;
            
            argdecls = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,ARGDECLS);
            _t = _t.getFirstChild();
            if (null == _t)
                _t = ASTNULL;
            // The first section is optional, so a first child in tokenSet_10_ is accepted with
            // nothing printed. A child in neither set raises NoViableAltException.
            if ((tokenSet_9_.member(_t.Type)))
            {
                formalParameterSection(_t);
                _t = retTree_;
            }
            else if ((tokenSet_10_.member(_t.Type))) {
            }
            else
            {
                throw new NoViableAltException(_t);
            }
            
            // Each further section is preceded by ", ", so three sections A, B and C come out as
            // "A, B, C" with no trailing comma. The loop ends at the first node outside
            // tokenSet_9_.
            for (;;)
            {
                if (null == _t)
                    _t = ASTNULL;
                if ((tokenSet_9_.member(_t.Type)))
                {
                    if(0 == inputState.guessing)
                      {
                      	    print(", ");
                      }
                    formalParameterSection(_t);
                    _t = retTree_;
                }
                else
                {
                    break;
                }
                
            }
            _t = __t90;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Walks a function's result type and accepts only type identifiers and the structured kinds.
    /// Callers raise mute around this rule because they print the result type themselves.
    /// </summary>
    public void resultType(AST _t) {
        AST resultType_AST_in = _t;
        
        try {      // for error handling
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case IDENT:
            case CHAR:
            case BOOL:
            case INTEGER:
            case REAL:
            case STRING:
            {
                typeIdentifier(_t);
                _t = retTree_;
                break;
            }
            case ARRAY:
            case RECORD:
            case PACKED:
            case SET:
            {
                structuredType(_t);
                _t = retTree_;
                break;
            }
            default:
            {
                throw new NoViableAltException(_t);
            }
             }
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Emits a constructor header as a C# line comment. The parts are "// ", an optional "static "
    /// for CLASS, "public ", an optional "virtual " or "override ", a second optional "virtual ",
    /// then the name, " (", the parameters and ")" with a newline. For example, CLASS, OVERRIDE and
    /// IDENT Create with no ARGDECLS give "// static public override Create ()".
    /// </summary>
    public void constructorPreDefinition(AST _t) {
        AST constructorPreDefinition_AST_in = _t;
        AST constructor = null;
        AST i = null;
        
        try {      // for error handling
            AST __t65 = _t;
            
            constructor = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,CONSTRUCTOR);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    dumpHidden(constructor);
              	    
              	    print("// ");
              }
            
            if (null == _t)
                _t = ASTNULL;
            // The first child may be CLASS. If it is VIRTUAL, OVERRIDE or IDENT instead, nothing
            // is printed for this slot and the walk stays on that node.
            switch ( _t.Type )
            {
            case CLASS:
            {
                AST tmp69_AST_in = _t;
                match(_t,CLASS);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("static ");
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
                throw new NoViableAltException(_t);
            }
             }
            
            // "public " comes after "static " because it is printed only once the CLASS slot has
            // been decided.
            if(0 == inputState.guessing)
              {
              	    print("public ");
              }
            
            if (null == _t)
                _t = ASTNULL;
            if ((_t.Type == VIRTUAL))
            {
                AST tmp70_AST_in = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("virtual ");
                  }
            }
            else if ((_t.Type == OVERRIDE)) {
                AST tmp71_AST_in = _t;
                match(_t,OVERRIDE);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("override ");
                  }
            }
            else if ((_t.Type == IDENT || _t.Type == VIRTUAL)) {
            }
            else
            {
                throw new NoViableAltException(_t);
            }
            
            // A second VIRTUAL slot follows the first modifier, so OVERRIDE followed by VIRTUAL
            // prints "override virtual ".
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VIRTUAL:
            {
                AST tmp72_AST_in = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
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
                throw new NoViableAltException(_t);
            }
             }
            // The constructor's name must be an IDENT; anything else makes match throw, and the
            // error is handled by the catch below.
            i = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            
            if(0 == inputState.guessing)
              {
              	    print(i);
              	    print(" (");
              }
            
            if (null == _t)
                _t = ASTNULL;
            // With no ARGDECLS child the parentheses stay empty. ASTNULL, whose type is
            // NULL_TREE_LOOKAHEAD, marks that no child follows the name.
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
                throw new NoViableAltException(_t);
            }
             }
            
            if(0 == inputState.guessing)
              {
              	    printNewLine(")");
              }
            _t = __t65;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Wraps the members of a PRIVATEDECL node between a "#region private " line and an "#endregion
    /// private " line. A blank line and the node's hidden tokens come before the region, and
    /// another blank line follows the end marker.
    /// </summary>
    public void privateDeclarations(AST _t) {
        AST privateDeclarations_AST_in = _t;
        AST privatedecl = null;
        
        try {      // for error handling
            AST __t77 = _t;
            
            privatedecl = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,PRIVATEDECL);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("");
              	    
              	    dumpHidden(privatedecl);
              	    
              	    printNewLine("#region private " );
              	    
              }
            
            // The loop runs while the next child's type is in tokenSet_11_, so a section with no
            // members still gets both region markers.
            for (;;)
            {
                if (null == _t)
                    _t = ASTNULL;
                if ((tokenSet_11_.member(_t.Type)))
                {
                    if (null == _t)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case VARDECL:
                    case PROPERTYDECL:
                    {
                        
                        // Fields and properties get the "private " prefix here, while method-like
                        // members are passed on without it. functionPreDefinition and
                        // constructorPreDefinition print their own "public " inside a commented
                        // line.
                        if(0 == inputState.guessing)
                          {
                          	    print("private ");
                          }
                        
                        privatePublicDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    case PROCEDURE_LIT:
                    case FUNCTION_LIT:
                    case CONSTRUCTOR:
                    case DESTRUCTOR:
                    {
                        privatePublicPreDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    // VIRTUAL and OVERRIDE share the default branch, so a member that starts with
                    // either raises NoViableAltException; the error is reported and the walk skips
                    // that node.
                    case VIRTUAL:
                    case OVERRIDE:
                    default:
                    {
                        throw new NoViableAltException(_t);
                    }
                     }
                }
                else
                {
                    break;
                }
                
            }
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("#endregion private " );
              	    printNewLine("");
              	    
              }
            _t = __t77;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Uses the same layout as privateDeclarations for a PROTECTEDDECL node, with "protected " as
    /// the prefix for fields and properties and "#region protected " and "#endregion protected " as
    /// the markers.
    /// </summary>
    public void protectedDeclarations(AST _t) {
        AST protectedDeclarations_AST_in = _t;
        AST protecteddecl = null;
        
        try {      // for error handling
            AST __t78 = _t;
            
            protecteddecl = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,PROTECTEDDECL);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("");
              	    
              	    dumpHidden(protecteddecl);
              	    
              	    printNewLine("#region protected " );
              	    
              }
            for (;;)
            {
                if (null == _t)
                    _t = ASTNULL;
                if ((tokenSet_11_.member(_t.Type)))
                {
                    if (null == _t)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case VARDECL:
                    case PROPERTYDECL:
                    {
                        
                        if(0 == inputState.guessing)
                          {
                          	    print("protected ");
                          }
                        
                        privatePublicDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    case PROCEDURE_LIT:
                    case FUNCTION_LIT:
                    case CONSTRUCTOR:
                    case DESTRUCTOR:
                    {
                        privatePublicPreDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    case VIRTUAL:
                    case OVERRIDE:
                    default:
                    {
                        throw new NoViableAltException(_t);
                    }
                     }
                }
                else
                {
                    break;
                }
                
            }
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("#endregion protected " );
              	    printNewLine("");
              	    
              }
            _t = __t78;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Uses the same layout for a PUBLICDECL node, with the "public " prefix and "#region public "
    /// markers. The three section rules share one member dispatch and the same tokenSet_11_ test.
    /// </summary>
    public void publicDeclarations(AST _t) {
        AST publicDeclarations_AST_in = _t;
        AST publicdecl = null;
        
        try {      // for error handling
            AST __t83 = _t;
            
            publicdecl = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,PUBLICDECL);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("");
              	    
              	    dumpHidden(publicdecl);
              	    
              	    printNewLine("#region public " );
              	    
              }
            for (;;)
            {
                if (null == _t)
                    _t = ASTNULL;
                if ((tokenSet_11_.member(_t.Type)))
                {
                    if (null == _t)
                        _t = ASTNULL;
                    switch ( _t.Type )
                    {
                    case VARDECL:
                    case PROPERTYDECL:
                    {
                        
                        if(0 == inputState.guessing)
                          {
                          	    print("public ");
                          }
                        
                        privatePublicDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    case PROCEDURE_LIT:
                    case FUNCTION_LIT:
                    case CONSTRUCTOR:
                    case DESTRUCTOR:
                    {
                        privatePublicPreDefinitions(_t);
                        _t = retTree_;
                        break;
                    }
                    case VIRTUAL:
                    case OVERRIDE:
                    default:
                    {
                        throw new NoViableAltException(_t);
                    }
                     }
                }
                else
                {
                    break;
                }
                
            }
            
            if(0 == inputState.guessing)
              {
              	    printNewLine("#endregion public " );
              	    printNewLine("");
              	    
              }
            _t = __t83;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Walks a CLASSMEMBERS node, passing each child whose type is in tokenSet_1_ to
    /// declarationStatement until it reaches one that is not, then calls printCSIncludes once.
    /// </summary>
    public void classTypePart(AST _t) {
        AST classTypePart_AST_in = _t;
        
        try {      // for error handling
            AST __t172 = _t;
            AST tmp76_AST_in = _t;
            match(_t,CLASSMEMBERS);
            _t = _t.getFirstChild();
            for (;;)
            {
                if (null == _t)
                    _t = ASTNULL;
                if ((tokenSet_1_.member(_t.Type)))
                {
                    declarationStatement(_t);
                    _t = retTree_;
                }
                else
                {
                    break;
                }
                
            }
            
            if(0 == inputState.guessing)
              {
              	    // printCSIncludes runs only after the loop, so whatever it writes comes after
              	    // every member declaration of the class.
              	    printCSIncludes();
              }
            _t = __t172;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Prints one field or property. A VARDECL is followed by ";" and a line break, a PROPERTYDECL
    /// only by a line break, and any other node type raises NoViableAltException.
    /// </summary>
    public void privatePublicDefinitions(AST _t) {
        AST privatePublicDefinitions_AST_in = _t;
        
        try {      // for error handling
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VARDECL:
            {
                variableDeclaration(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine(";");
                  }
                break;
            }
            case PROPERTYDECL:
            {
                propertyDeclaration(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine("");
                  }
                break;
            }
            default:
            {
                throw new NoViableAltException(_t);
            }
             }
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Sends a method-like member to the pre-definition rule for its kind, then calls printNewLine
    /// with an empty string after each one.
    /// </summary>
    public void privatePublicPreDefinitions(AST _t) {
        AST privatePublicPreDefinitions_AST_in = _t;
        
        try {      // for error handling
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case FUNCTION_LIT:
            {
                functionPreDefinition(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine("");
                  }
                break;
            }
            case PROCEDURE_LIT:
            {
                procedurePreDefinition(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine("");
                  }
                break;
            }
            case CONSTRUCTOR:
            {
                constructorPreDefinition(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine("");
                  }
                break;
            }
            case DESTRUCTOR:
            {
                destructorPreDefinition(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    printNewLine("");
                  }
                break;
            }
            default:
            {
                throw new NoViableAltException(_t);
            }
             }
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Prints a variable declaration. A VARDECL whose child is an ARRAY node holding a type, an
    /// identifier list and a type list goes to arrayDeclaration. Any other VARDECL is printed here
    /// as an optional "new ", the type, and one or more identifier lists, each with its own
    /// initializer or a default value.
    /// </summary>
    public void variableDeclaration(AST _t) {
        AST variableDeclaration_AST_in = _t;
        AST vd = null;
        AST nw = null;
        AST varType = null;
        AST il1 = null;
        AST il2 = null;
        AST i2 = null;
        AST e1 = null;
        AST ie1 = null;
        AST i1 = null;
        
        try {      // for error handling
            bool synPredMatched157 = false;
            // The trial walks type, identifierList and typeList with output silenced, so the array
            // form is chosen only when the whole ARRAY subtree matches, not just its first node.
            if ((_t.Type == VARDECL))
            {
                AST _t158 = _t;
                synPredMatched157 = true;
                inputState.guessing++;
                try {
                    {
                    AST __t158 = _t;
                    AST tmp77_AST_in = _t;
                    match(_t,VARDECL);
                    _t = _t.getFirstChild();
                    AST __t160 = _t;
                    AST tmp78_AST_in = _t;
                    match(_t,ARRAY);
                    _t = _t.getFirstChild();
                    type(_t);
                    _t = retTree_;
                    identifierList(_t);
                    _t = retTree_;
                    typeList(_t);
                    _t = retTree_;
                    _t = __t160;
                    _t = _t.getNextSibling();
                    _t = __t158;
                    _t = _t.getNextSibling();
                    }
                }
                catch (RecognitionException)
                {
                    synPredMatched157 = false;
                }
                // The cursor goes back to the VARDECL node before either branch runs, because the
                // trial moved it.
                _t = _t158;
                inputState.guessing--;
            }
            if ( synPredMatched157 )
            {
                arrayDeclaration(_t);
                _t = retTree_;
            }
            else if ((_t.Type == VARDECL)) {
                AST __t153 = _t;
                
                vd = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
                match(_t,VARDECL);
                _t = _t.getFirstChild();
                
                if(0 == inputState.guessing)
                  {
                  	    dumpHidden(vd);
                  }
                
                if (null == _t)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                // A leading NEW child prints its hidden tokens and then "new " before the type.
                case NEW:
                {
                    nw = _t;
                    match(_t,NEW);
                    _t = _t.getNextSibling();
                    
                    if(0 == inputState.guessing)
                      {
                      	    dumpHidden(nw);
                      	    
                      	    print("new ");
                      }
                    break;
                }
                case IDENT:
                case POINTER:
                case DOTDOT:
                case CHAR:
                case BOOL:
                case INTEGER:
                case REAL:
                case STRING:
                case ARRAY:
                case RECORD:
                case PACKED:
                case SET:
                {
                    break;
                }
                default:
                {
                    throw new NoViableAltException(_t);
                }
                 }
                // The type node is kept in varType because it is still needed after type has
                // consumed it: scoper.addVar registers each identifier list against it, and
                // defaultValue uses its text.
                varType = (_t == ASTNULL) ? null : _t;
                type(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    print(" ");
                  	    
                  	    // addToLocalVars and renameDups stay on while every identifier list of
                  	    // this declaration is printed, and both are cleared at the end of the
                  	    // rule.
                  	    addToLocalVars = true;
                  	    
                  	    renameDups = true;
                  }
                
                il1 = (_t == ASTNULL) ? null : _t;
                identifierList(_t);
                _t = retTree_;
                
                if(0 == inputState.guessing)
                  {
                  	    // The first identifier list is registered with scoper right after it is
                  	    // printed, before its initializer is walked.
                  	    scoper.addVar(il1, varType);
                  }
                
                if (null == _t)
                    _t = ASTNULL;
                switch ( _t.Type )
                {
                // An EQUAL child gives an explicit initializer for the list just printed.
                // NULL_TREE_LOOKAHEAD, meaning no further children, or another IDLIST means there
                // is no initializer.
                case EQUAL:
                {
                    il2 = _t;
                    match(_t,EQUAL);
                    _t = _t.getNextSibling();
                    
                    if(0 == inputState.guessing)
                      {
                      	    print(" = ");
                      }
                    
                    i2 = (_t == ASTNULL) ? null : _t;
                    expression(_t);
                    _t = retTree_;
                    break;
                }
                case NULL_TREE_LOOKAHEAD:
                case IDLIST:
                {
                    break;
                }
                default:
                {
                    throw new NoViableAltException(_t);
                }
                 }
                
                if(0 == inputState.guessing)
                  {
                  	// When no initializer was given, " = " and the value from defaultValue for the
                  	// type's text are printed, so every list gets an initializer in the output.
                  	if(i2 == null) 
                  	  {
                  	        print(" = ");
                  	        print(defaultValue(varType.getText()));
                  	    }
                  }
                // Each further IDLIST child is printed after ", ", registered with scoper and
                // given its own initializer or default. For lists x and y where only y has EQUAL
                // 5, the output is "x = " plus the default, then ", y = 5".
                for (;;)
                {
                    if (null == _t)
                        _t = ASTNULL;
                    if ((_t.Type == IDLIST))
                    {
                        // i1 is cleared at the start of each iteration so that an initializer on
                        // an earlier list does not suppress the default for a later one.
                        i1 = null;
                        if(0 == inputState.guessing)
                          {
                          	    print(", ");
                          }
                        
                        e1 = (_t == ASTNULL) ? null : _t;
                        identifierList(_t);
                        _t = retTree_;
                        
                        if(0 == inputState.guessing)
                          {
                          	    scoper.addVar(e1, varType);
                          }
                        
                        if (null == _t)
                            _t = ASTNULL;
                        switch ( _t.Type )
                        {
                        case EQUAL:
                        {
                            ie1 = _t;
                            match(_t,EQUAL);
                            _t = _t.getNextSibling();
                            
                            if(0 == inputState.guessing)
                              {
                              	    print(" = ");
                              }
                            
                            i1 = (_t == ASTNULL) ? null : _t;
                            expression(_t);
                            _t = retTree_;
                            break;
                        }
                        case NULL_TREE_LOOKAHEAD:
                        case IDLIST:
                        {
                            break;
                        }
                        default:
                        {
                            throw new NoViableAltException(_t);
                        }
                         }
                        
                        if(0 == inputState.guessing)
                          {
                          	if(i1 == null) 
                          		{
                          	        print(" = ");
                          	        print(defaultValue(varType.getText()));
                          	    }
                          }
                    }
                    else
                    {
                        break;
                    }
                    
                }
                
                if(0 == inputState.guessing)
                  {
                  	    // Clearing the flags here stops them from applying to identifiers printed
                  	    // by later rules.
                  	    addToLocalVars = false;
                  	    
                  	    renameDups = false;
                  }
                _t = __t153;
                _t = _t.getNextSibling();
            }
            else {
                // Reached only when the node is not a VARDECL at all.
                throw new NoViableAltException(_t);
            }
            }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }

    /// <summary>
    /// Emits a function header as a C# line comment with the same modifier layout as
    /// constructorPreDefinition, placing the result-type node between the modifiers and the name.
    /// For a FUNCTION_LIT with children IDENT Count and INTEGER, the output is "// public ", the
    /// INTEGER node, then " Count ()".
    /// </summary>
    public void functionPreDefinition(AST _t) {
        AST functionPreDefinition_AST_in = _t;
        AST function = null;
        AST i = null;
        AST resulttype = null;
        
        try {      // for error handling
            AST __t103 = _t;
            
            function = (antlr.TreeParser.ASTNULL == _t) ? null : _t;
            match(_t,FUNCTION_LIT);
            _t = _t.getFirstChild();
            
            if(0 == inputState.guessing)
              {
              	    dumpHidden(function);
              	    
              	    print("// ");
              }
            
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case CLASS:
            {
                AST tmp89_AST_in = _t;
                match(_t,CLASS);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("static ");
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
                throw new NoViableAltException(_t);
            }
             }
            
            if(0 == inputState.guessing)
              {
              	    print("public ");
              }
            
            if (null == _t)
                _t = ASTNULL;
            if ((_t.Type == VIRTUAL))
            {
                AST tmp90_AST_in = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("virtual ");
                  }
            }
            else if ((_t.Type == OVERRIDE)) {
                AST tmp91_AST_in = _t;
                match(_t,OVERRIDE);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
                  {
                  	    print("override ");
                  }
            }
            else if ((_t.Type == IDENT || _t.Type == VIRTUAL)) {
            }
            else
            {
                throw new NoViableAltException(_t);
            }
            
            if (null == _t)
                _t = ASTNULL;
            switch ( _t.Type )
            {
            case VIRTUAL:
            {
                AST tmp92_AST_in = _t;
                match(_t,VIRTUAL);
                _t = _t.getNextSibling();
                
                if(0 == inputState.guessing)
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
                throw new NoViableAltException(_t);
            }
             }
            i = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            
            if(0 == inputState.guessing)
              {
              	    // This empty-bodied loop starts at the name and runs to the last child of the
              	    // FUNCTION_LIT node, which holds the result type. It is printed before the
              	    // name, although the tree stores it after the parameters.
              	    for (resulttype = i; resulttype.getNextSibling() != null; resulttype = resulttype.getNextSibling()){}
              	    print(resulttype);
              	    print(" ");
              	    print(i);
              	    print(" (");
              }
            
            if (null == _t)
                _t = ASTNULL;
            // The parameter list is optional; if the next child is already a type token, the
            // function has no ARGDECLS and the parentheses stay empty.
            switch ( _t.Type )
            {
            case ARGDECLS:
            {
                formalParameterList(_t);
                _t = retTree_;
                break;
            }
            case IDENT:
            case CHAR:
            case BOOL:
            case INTEGER:
            case REAL:
            case STRING:
            case ARRAY:
            case RECORD:
            case PACKED:
            case SET:
            {
                break;
            }
            default:
            {
                throw new NoViableAltException(_t);
            }
             }
            resulttype = (_t == ASTNULL) ? null : _t;
            mute = true; // printed above
            // resultType still walks the result-type node so the cursor moves past it. The
            // header's ")" is printed only afterwards, which closes the line.
            resultType(_t);
            mute = false;
            _t = retTree_;
            
            if(0 == inputState.guessing)
              {
              	    printNewLine(")");
              }
            _t = __t103;
            _t = _t.getNextSibling();
        }
        catch (RecognitionException ex) {
            if (0 == inputState.guessing) {
                reportError(ex);
                if (null != _t)
                    _t = _t.getNextSibling();
            }
            else {
                throw;
            }
        }
        retTree_ = _t;
    }
	
	}
