/*
 * Walks an ANTLR syntax tree of a Pascal-like script and prints C# source for classes, class
 * members, enums, records, properties, declarations and statements. Each method receives the
 * current node, matches the token types it expects, descends into the children, and stores the
 * next sibling to process in retTree_; every caller copies retTree_ back into its own cursor right
 * after the call, and that is how the walk advances. Printing and changes to shared state are
 * guarded by inputState.guessing being zero, so a syntactic-predicate trial run matches nodes
 * without output. The methods share indentation (tabs), the mute switch, baseClass,
 * currentClassName, the inFunctionDeclaration, inEnumDeclaration and displaySemi flags,
 * localSymbolTable, classCSIncludes and scoper. On a RecognitionException a method reports it and
 * skips one sibling, or rethrows while guessing so the predicate can fail.
 */
using System;
using antlr.collections;

/// <summary>
/// This code inspects the AST tree and creates C# code.
/// </summary>
public partial class WScriptEmitter : antlr.TreeParser {

  /// <summary>
  /// Emits one class: a CLASSDECL node whose children are the class name, the CLASS keyword, an
  /// optional parent name, constructor pre-definitions, visibility sections, END and a trailing
  /// part. Output is a "#region" line, "public class Name : Base {", the members, and a closing
  /// brace with "#endregion".
  /// </summary>
  public void classType(AST _t) {
    AST  classType_AST_in = _t;
    AST f = null;
    AST className = null;
    AST r = null;
    AST parentName = null;
    AST t = null;

    try {      // for error handling
      {
        // The CLASSDECL node is kept so that, once its children are consumed, the cursor returns
        // to it and moves on to its next sibling.
        AST __t2 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,CLASSDECL);
        _t = _t.getFirstChild();
        className = _t;
        match(_t,IDENT);
        _t = _t.getNextSibling();
        r = _t;
        match(_t,CLASS);
        _t = _t.getNextSibling();
        // The base class defaults to object, and the class whose name equals getMainClassName()
        // inherits WLSuperClass. A parent named in the source overrides either default further
        // down.
        if ( 0 == inputState.guessing ) {
          baseClass = "object";
          if (getMainClassName().Equals(className.getText())) {
            baseClass = WLSuperClass;
          }
        }
        {
          // Running off the end of the children gives null, so it is swapped for ASTNULL to make
          // reading _t.Type possible.
          if (_t == null) _t = ASTNULL;
          // A parent name is optional. A visibility section, CONSTRUCTOR or END right after CLASS
          // means no parent, and baseClass keeps its default.
          switch ( _t.Type )
          {
          case PRIVATEDECL:
          case PROTECTEDDECL:
          case PUBLICDECL:
          {
            break;
          }
          case IDENT:
          {
            parentName = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            if ( 0 == inputState.guessing ) {
              // The parent name goes through getCasedSymbol, so the emitted base class uses the
              // symbol's known casing rather than the casing in the source.
              baseClass = getCasedSymbol(parentName.getText());
            }
            break;
          }
          case CONSTRUCTOR:
          case END:
          {
            break;
          }
          default:
          {
            throw new antlr.NoViableAltException(_t);
          }
          }
        }
        if ( 0 == inputState.guessing ) {
          // When WScriptParser.noGlobal is set and this is the main class, the region, header and
          // brace are left out and only the members are printed. The same test guards the footer
          // below, so an opening brace is never printed without its closing one.
          if(!WScriptParser.noGlobal || !getMainClassName().Equals(className.getText())) {
            printNewLine("#region "+getCasedSymbol(className.getText()));
            dumpHidden(f);
            dumpHidden(r);
            // A TObject parent, in any letter case, becomes object. The next test then prints no
            // base clause, so "TObject" yields plain "public class Name {".
            if(baseClass != null && baseClass.ToLower() == "tobject") baseClass = "object";
            print("public class ");
            print(className);
            // Indentation is raised here and lowered before the closing brace further down, so the
            // two steps must stay paired under the same condition.
            tabs++;
            if(baseClass!="object") print(" : "+baseClass+" ");
            printNewLine("{");
          }
          // currentClassName is set even when the header is suppressed, so member emitters still
          // see the class they belong to.
          currentClassName = getCasedSymbol(className.getText());
        }
        {
          // ( ... )*
          for (;;) {
            // Every leading CONSTRUCTOR node goes to constructorPreDefinition before any
            // visibility section is walked.
            if (_t == null) _t = ASTNULL;
            if ((_t.Type == CONSTRUCTOR))
            {
              constructorPreDefinition(_t);
              _t = retTree_;
            }
            else
            {
              break;
            }
          }
        }    // ( ... )*
        {
          // ( ... )*
          bool moreDeclarations = true;
          // Private, protected and public sections may come in any order and may repeat. The loop
          // stops at the first node of any other type, which must be END.
          while (moreDeclarations) {
            if (_t == null) _t = ASTNULL;
            switch ( _t.Type )
            {
              case PRIVATEDECL:
              {
                privateDeclarations(_t);
                _t = retTree_;
                break;
              }
              case PROTECTEDDECL:
              {
                protectedDeclarations(_t);
                _t = retTree_;
                break;
              }
              case PUBLICDECL:
              {
                publicDeclarations(_t);
                _t = retTree_;
                break;
              }
              default:
              {
                moreDeclarations = false;
                break;
              }
            }
          }
        }    // ( ... )*
        // END is mandatory. Its node is kept so that hidden tokens attached to it, such as
        // comments, are printed after the members.
        t = _t;
        match(_t,END);
        _t = _t.getNextSibling();
        if ( 0==inputState.guessing ) {
          printNewLine("");
          
          dumpHidden(t);
        }
        // Whatever follows END inside the class node is handled by classTypePart while the class
        // body is still open, so its output lands before the closing brace.
        classTypePart(_t);
        _t = retTree_;
        if ( 0 == inputState.guessing ) {
          if(!WScriptParser.noGlobal || !getMainClassName().Equals(className.getText())) {
            tabs--;
            printNewLine("");
            print("} //end class ");print(className);
            printNewLine("");
            printNewLine("#endregion "+getCasedSymbol(className.getText()));
            printNewLine("");
          }
        }
        _t = __t2;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      // Error recovery reports the problem and skips one sibling. While guessing the exception is
      // rethrown so the predicate that started the trial fails.
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Walks a CLASSMEMBERS node and routes each child by node type: routines, enums, records,
  /// properties, or other declarations. It stops at the first child that matches none of these.
  /// </summary>
  public void classMemberDeclarations(AST _t) {
    AST  classMemberDeclarations_AST_in = _t;
    AST f = null;
    
    try {      // for error handling
      {
        // Kept so the cursor can step past the whole CLASSMEMBERS subtree once its children are
        // done.
        AST __t13 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,CLASSMEMBERS);
        _t = _t.getFirstChild();
        {
          // ( ... )*
          for (;;) {
            if (_t == null) _t = ASTNULL;
            // tokenSet_0_ is tested before the other branches, so a node type in that set always
            // goes to procedureOrFunctionDeclaration, even if a later set also holds it.
            if (tokenSet_0_.member(_t.Type))
            {
              if ( 0==inputState.guessing ) {
                // A progress line goes to the console for each member routed this way. It is
                // separate from the generated C# text.
                System.Console.WriteLine("processing classMember");
              }
              
              procedureOrFunctionDeclaration(_t);
              _t = retTree_;
            }
            else if (_t.Type == SCALARTYPE)
            {
              enumDeclaration(_t);
              _t = retTree_;
            }
            else if (_t.Type == RECORD)
            {
              recordDeclaration(_t);
              _t = retTree_;
            }
            else if (_t.Type == PROPERTYDECL)
            {
              propertyDeclaration(_t);
              _t = retTree_;
            }
            else if (tokenSet_1_.member(_t.Type))
            {
              // Node types in tokenSet_1_ are treated as general declarations.
              // declarationStatement throws NoViableAltException for any type it has no case for.
              declarationStatement(_t);
              _t = retTree_;
            }
            else
            {
              break;
            }
          }
        }      // ( ... )*
        if ( 0==inputState.guessing ) {
          // The includes collected by csinclude while walking the members are printed once, after
          // the last member.
          printCSIncludes();
        }
        
        _t = __t13;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Routes a routine node to the procedure, function, constructor or destructor emitter. While it
  /// runs, inFunctionDeclaration is true, which makes nested declarations drop their "public "
  /// prefix.
  /// </summary>
  public void procedureOrFunctionDeclaration(AST _t) {
    AST  procedureOrFunctionDeclaration_AST_in = _t;
    inFunctionDeclaration = true;
    
    try {      // for error handling
      {
        if (_t == null) _t = ASTNULL;
        switch ( _t.Type )
        {
        case PROCEDURE_LIT:
        {
          procedureDeclaration(_t);
          _t = retTree_;
          break;
        }
        case FUNCTION_LIT:
        {
          functionDeclaration(_t);
          _t = retTree_;
          break;
        }
        case CONSTRUCTOR:
        {
          constructorDeclaration(_t);
          _t = retTree_;
          break;
        }
        case DESTRUCTOR:
        {
          destructorDeclaration(_t);
          _t = retTree_;
          break;
        }
        default:
        {
          throw new antlr.NoViableAltException(_t);
        }
        }
      }
      // Once the routine has been walked, the flag is lowered and the local symbols are cleared,
      // so the next routine starts with an empty local table.
      if ( 0==inputState.guessing ) {
        inFunctionDeclaration = false;
        
        localSymbolTable.Clear();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print a enumeration declaration.
  /// </summary>
  public void enumDeclaration(AST _t) {
    AST  enumDeclaration_AST_in = _t;
    AST f = null;
    AST k = null;

    try {      // for error handling
      {
        // The SCALARTYPE node is kept so that after the member list the cursor resumes at its
        // sibling.
        AST __t429 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,SCALARTYPE);
        _t = _t.getFirstChild();
        k = _t;
        match(_t,IDENT);
        _t = _t.getNextSibling();
        if ( 0 == inputState.guessing ) {
          dumpHidden(f);
          // The prefix before "enum", such as "public ", is printed by the caller,
          // declarationStatement. This method prints no trailing newline.
          print("enum ");print(k);print(" {");
          inEnumDeclaration = true;
        }
        identifierList(_t);
        _t = retTree_;
        if ( 0 == inputState.guessing ) {
          print("}");
          inEnumDeclaration = false;
        }
        _t = __t429;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print the record declaration.
  /// </summary>
  public void recordDeclaration(AST _t) {
    AST  recordDeclaration_AST_in = _t;
    AST f = null;
    AST k = null;

    try {      // for error handling
      {
        AST __t433 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,RECORD);
        _t = _t.getFirstChild();
        k = _t;
        match(_t,IDENT);
        _t = _t.getNextSibling();
        if ( 0==inputState.guessing ) {
          dumpHidden(f);
          
          print(" struct ");
          print(k);
          tabs++;
          WriteLine(" {");
        }
        fieldList(_t);
        _t = retTree_;
        if ( 0==inputState.guessing ) {
          tabs--;
          WriteLine("");
          print("}");
        }
        _t = __t433;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Builds a C# property from a PROPERTYDECL node, made of an optional CLASS keyword, the name, an
  /// optional index, the type, and optional read and write clauses. The output has the form "Type
  /// Name[IndexType index] { get {...} set {...} }".
  /// </summary>
  public void propertyDeclaration(AST _t) {
    AST  propertyDeclaration_AST_in = _t;
    AST f = null;
    AST k = null;
    AST propertyName = null;
    AST indexName = null;
    AST indexType = null;
    AST propertyType = null;
    AST readName = null;
    AST writeName = null;

    try {      // for error handling
      {
        AST __t437 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,PROPERTYDECL);
        _t = _t.getFirstChild();
        if ( 0==inputState.guessing ) {
          
          dumpHidden(f);
          // identifier() prints each name as it walks it, and the type nodes are walked the same
          // way. Output is muted while the name, index and type are walked, and the kept nodes are
          // then printed in C# order, with the type before the name.
          mute = true;
          
        }
        {
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          // A CLASS keyword before the name makes the property static. The "static " prefix is
          // printed before the type.
          case CLASS:
          {
            k = _t;
            match(_t,CLASS);
            _t = _t.getNextSibling();
            if ( 0==inputState.guessing ) {
              
              dumpHidden(k);
              print("static ");
              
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
        propertyName = (_t == ASTNULL) ? null : _t;
        identifier(_t);
        _t = retTree_;
        {
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          // Any of these type tokens right after the name means the property has no index, so
          // indexName stays null.
          case IDENT:
          case POINTER:
          case DOTDOT:
          case CHAR:
          case BOOL:
          case INTEGER:
          case REAL:
          case STRING:
          case PACKED:
          case ARRAY:
          case RECORD:
          case SET:
          {
            break;
          }
          // An index is written "[name : type]". The index name and type are kept for the header
          // and for the accessor calls.
          case LBRACK:
          {
            AST tmp1_AST_in = _t;
            match(_t,LBRACK);
            _t = _t.getNextSibling();
            indexName = (_t == ASTNULL) ? null : _t;
            identifier(_t);
            _t = retTree_;
            AST tmp2_AST_in = _t;
            match(_t,COLON);
            _t = _t.getNextSibling();
            indexType = (_t == ASTNULL) ? null : _t;
            type(_t);
            _t = retTree_;
            AST tmp3_AST_in = _t;
            match(_t,RBRACK);
            _t = _t.getNextSibling();
            break;
          }
          default:
          {
            throw new antlr.NoViableAltException(_t);
          }
          }
        }
        propertyType = (_t == ASTNULL) ? null : _t;
        type(_t);
        _t = retTree_;
        if ( 0==inputState.guessing ) {
          
          mute = false;
          print(propertyType);
          print(" ");
          print(propertyName);
          // Example: Items[Index: Integer]: String prints "String Items[Integer Index]" and then
          // "{" on a new line, with the indent raised.
          if(indexName!=null) {
            print("[");
            print(indexType);
            print(" ");
            print(indexName);
            print("]");
          }
          tabs++;
          printNewLine("{");
          
        }
        {
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          // The getter returns the read target. A non-indexed target that isFunctionCall
          // recognises gets "()". An indexed target is always called with the index, so read
          // GetItem gives "get { return GetItem(Index); }".
          case PROPERTYREADVAR:
          {
            AST tmp4_AST_in = _t;
            match(_t,PROPERTYREADVAR);
            _t = _t.getNextSibling();
            readName = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            if ( 0==inputState.guessing ) {
              print("get ");
              print("{ ");
              print("return ");
              print(readName);
              if (isFunctionCall(readName.getText()) && indexName == null) print("()");
              if(indexName!=null) {
                print("(");
                print(indexName);
                print(")");
              }
              print("; ");
              printNewLine("}");
            }
            break;
          }
          // NULL_TREE_LOOKAHEAD means there are no more children, so the property has neither
          // clause. A PROPERTYWRITEVAR node means it has no read clause.
          case NULL_TREE_LOOKAHEAD:
          case PROPERTYWRITEVAR:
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
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          // The setter has four forms. An indexed function target gives "SetItem(Index, value);",
          // an indexed non-function target gives "FItems(Index) = value; ", a plain function
          // target gives "SetX(value);", and a plain field gives "FX = value; ".
          case PROPERTYWRITEVAR:
          {
            AST tmp5_AST_in = _t;
            match(_t,PROPERTYWRITEVAR);
            _t = _t.getNextSibling();
            writeName = _t;
            match(_t,IDENT);
            _t = _t.getNextSibling();
            if ( 0==inputState.guessing ) {
              print("set ");
              print("{ ");
              print(writeName);
              if (indexName != null)
              {
                print("(");
                print(indexName);
                print(isFunctionCall(writeName.getText()) ? ", " : ")");
                
              }
              if (isFunctionCall(writeName.getText()))
              {
                print(indexName == null ? "(value);" : "value);");
                
              }
              else
              {
                print(" = value; ");
                
              }
              printNewLine("}");
            }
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
        if ( 0==inputState.guessing ) {
          tabs--;
          printNewLine("");
          printNewLine("}");
          
        }
        _t = __t437;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        // mute is cleared on the error path as well. Otherwise a failure in the middle of the
        // property would silence everything printed afterwards.
        mute = false;
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Emits a declaration inside a class or a routine. Outside a routine body, enums, records,
  /// constants, types and variables get a "public " prefix, and each declaration kind also gets its
  /// own terminator.
  /// </summary>
  public void declarationStatement(AST _t) {
    AST  declarationStatement_AST_in = _t;

    try {      // for error handling
      {
        if (_t == null) _t = ASTNULL;
        switch ( _t.Type )
        {
        case SCALARTYPE:
        {
          if ( 0==inputState.guessing ) {
            if(!inFunctionDeclaration) print("public ");
          }
          enumDeclaration(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            printNewLine("");
          }
          break;
        }
        case RECORD:
        {
          if ( 0==inputState.guessing ) {
            if(!inFunctionDeclaration) print("public ");
          }
          recordDeclaration(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            printNewLine("");
          }
          break;
        }
        case CONST:
        {
          if ( 0==inputState.guessing ) {
            if(!inFunctionDeclaration) print("public ");
          }
          constantDefinitionPart(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            printNewLine(";");
          }
          break;
        }
        case TYPE:
        {
          if ( 0==inputState.guessing ) {
            if(!inFunctionDeclaration) print("public ");
          }
          typeDefinitionPart(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            // placeholder() clears displaySemi when it replaces a removed declaration with a
            // comment. The semicolon is then skipped for this type section, and the flag is set
            // back to true so the next section gets its semicolon.
            if(displaySemi) print(";");
            printNewLine("");
            displaySemi = true;
          }
          break;
        }
        case VAR:
        {
          if ( 0==inputState.guessing ) {
            if(!inFunctionDeclaration) print("public ");
          }
          variableDeclarationPart(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            printNewLine(";");
          }
          break;
        }
        case SCRIPT_ENTRY_POINT:
        {
          // Entry points, includes and routines print their own output without the "public "
          // prefix or a terminator added here.
          scriptEntryPoint(_t);
          _t = retTree_;
          break;
        }
        case CS_INCLUDE:
        {
          csinclude(_t);
          _t = retTree_;
          break;
        }
        case PROCEDURE_LIT:
        case FUNCTION_LIT:
        case CONSTRUCTOR:
        case DESTRUCTOR:
        {
          procedureAndFunctionDeclarationPart(_t);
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
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Pass through #csinclude statements
  /// </summary>
  /// <param name="_t"></param>
  public void csinclude(AST _t) {
    AST  csinclude_AST_in = _t;
    AST f = null;

    try {      // for error handling
      f = _t;
      match(_t,CS_INCLUDE);
      _t = _t.getNextSibling();
      if ( 0==inputState.guessing ) {
        classCSIncludes[f.getText()] = f.getText();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Pass through the identifier.
  /// </summary>
  public void identifier(AST _t) {
    AST  identifier_AST_in = _t;
    AST f = null;

    try {      // for error handling
      f = _t;
      match(_t,IDENT);
      _t = _t.getNextSibling();
      if ( 0 == inputState.guessing ) {
        print(f);
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// This is a placeholder to signify where a declaration used to be.
  /// </summary>
  public void placeholder(AST _t) {
    AST  placeholder_AST_in = _t;
    AST f = null;

    try {      // for error handling
      f = _t;
      match(_t,PLACEHOLDER);
      _t = _t.getNextSibling();
      if ( 0==inputState.guessing ) {
        displaySemi = false;
        if(f.getText() != "class Global") {
          print("// [declaration for ");
          print(f);
          printNewLine(" used to be here] ");
          
        }
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Prints a block, equivalent to compoundStatement
  /// </summary>
  /// <param name="_t"></param>
  public void block(AST  _t)
  {
    
    try {      // for error handling
      // Delegates straight to compoundStatement, which delegates to statements. The BLOCK node is
      // matched only in statements.
      compoundStatement(_t);
      _t = retTree_;
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  public void compoundStatement(AST  _t)
  {
    
    try {      // for error handling
      // Adds no output of its own. It forwards the cursor and the retTree_ result of statements.
      statements(_t);
      _t = retTree_;
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print a group of statements.
  /// </summary>
  public void statements(AST _t) {
    AST  statements_AST_in = _t;
    AST f = null;
    AST k = null;

    try {      // for error handling
      {
        AST __t521 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,BLOCK);
        _t = _t.getFirstChild();
        if ( 0 == inputState.guessing ) {
          tabs++;
          printNewLine("{");
          dumpHidden(f);
          scoper.incScope();
        }
        {
          // ( ... )*
          for (;;) {
            if (_t == null) _t = ASTNULL;
            if ((tokenSet_2_.member(_t.Type)))
            {
              // The statement node is kept before the walk moves past it, so comment() receives
              // the node of the statement just printed.
              k = (_t == ASTNULL) ? null : _t;
              statement(_t);
              _t = retTree_;
              if ( 0==inputState.guessing ) {
                comment(k);
              }
            }
            else
            {
              break;
            }
          }
        }    // ( ... )*
        if ( 0 == inputState.guessing ) {
          tabs--;
          printNewLine("");
          printNewLine("}");
          scoper.decScope();
        }
        
        _t = __t521;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print a statement.
  /// May be is a simple statement with an optional label, or a structured statement.
  /// </summary>
  public void statement(AST _t) {
    AST  statement_AST_in = _t;
    AST f = null;
    AST k = null;

    try {      // for error handling
      {
        if (_t == null) _t = ASTNULL;
        switch ( _t.Type )
        {
        case COLON:
        {
          AST __t573 = _t;
          f = (_t == ASTNULL) ? null : _t;
          match(_t,COLON);
          _t = _t.getFirstChild();
          if ( 0 == inputState.guessing ) {
            dumpHidden(f);
          }
          label(_t);
          _t = retTree_;
          if ( 0 == inputState.guessing ) {
            print(":");
          }
          unlabelledStatement(_t);
          _t = retTree_;
          _t = __t573;
          _t = _t.getNextSibling();
          break;
        }
        case BLOCK:
        case PROC_CALL:
        case INSTANTIATION_CALL:
        case SCALARTYPE:
        case PLACEHOLDER:
        case EMPTYSTATEMENT:
        case SCRIPT_INIT:
        case SCRIPT_ENTRY_POINT:
        case VAR2:
        case MULTIASSIGN:
        case CS_INCLUDE:
        case SET_OPTVAR:
        case ASSIGN:
        case GOTO:
        case RAISE:
        case RETURNSTATEMENT:
        case TRY_LIT:
        case IF:
        case CASE:
        case WHILE:
        case REPEAT:
        case FOR:
        case WITH:
        case CONST:
        case TYPE:
        case RECORD:
        case VAR:
        case PROCEDURE_LIT:
        case FUNCTION_LIT:
        case CONSTRUCTOR:
        case DESTRUCTOR:
        {
          k = (_t == ASTNULL) ? null : _t;
          unlabelledStatement(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            dumpHidden(k);
          }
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
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Pass-through a label.
  /// </summary>
  public void label(AST _t) {
    AST  label_AST_in = _t;
    AST f = null;

    try {      // for error handling
      f = _t;
      match(_t,NUM_INT);
      _t = _t.getNextSibling();
      if ( 0 == inputState.guessing ) {
        print(f);
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print an unlabelled statement.
  /// 
  /// Unlabelled statements include simple statements, structured statements and
  /// declarations.
  /// </summary>
  public void unlabelledStatement(AST _t) {
    AST  unlabelledStatement_AST_in = _t;

    try {      // for error handling
      if (_t == null) _t = ASTNULL;
      switch ( _t.Type )
      {
      case PLACEHOLDER:
      {
        placeholder(_t);
        _t = retTree_;
        break;
      }
      case SCALARTYPE:
      case SCRIPT_ENTRY_POINT:
      case CS_INCLUDE:
      case CONST:
      case TYPE:
      case RECORD:
      case VAR:
      case PROCEDURE_LIT:
      case FUNCTION_LIT:
      case CONSTRUCTOR:
      case DESTRUCTOR:
      {
        declarationStatement(_t);
        _t = retTree_;
        break;
      }
      case BLOCK:
      case TRY_LIT:
      case IF:
      case CASE:
      case WHILE:
      case REPEAT:
      case FOR:
      case WITH:
      {
        structuredStatement(_t);
        _t = retTree_;
        break;
      }
      // A VAR2 node holds an optional declaration followed by an optional assignment. Either may
      // be missing, and NULL_TREE_LOOKAHEAD marks the end of the children. A ";" and newline are
      // always printed after the node.
      case VAR2:
      {
        AST __t582 = _t;
        AST tmp6_AST_in = _t;
        match(_t,VAR2);
        _t = _t.getFirstChild();
        {
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          case SCALARTYPE:
          case SCRIPT_ENTRY_POINT:
          case CS_INCLUDE:
          case CONST:
          case TYPE:
          case RECORD:
          case VAR:
          case PROCEDURE_LIT:
          case FUNCTION_LIT:
          case CONSTRUCTOR:
          case DESTRUCTOR:
          {
            declarationStatement(_t);
            _t = retTree_;
            break;
          }
          case NULL_TREE_LOOKAHEAD:
          case MULTIASSIGN:
          case ASSIGN:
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
          if (_t == null) _t = ASTNULL;
          switch ( _t.Type )
          {
          case MULTIASSIGN:
          case ASSIGN:
          {
            assignmentStatement(_t);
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
        if ( 0==inputState.guessing ) {
          printNewLine(";");
        }
        _t = __t582;
        _t = _t.getNextSibling();
        break;
      }
      default:
      {
        // A syntactic predicate. guessing is raised so the trial match prints nothing, and the
        // cursor is restored afterwards. If EMPTYSTATEMENT matches, it is then consumed for real
        // without any output.
        bool synPredMatched586 = false;
        if (_t.Type == EMPTYSTATEMENT)
        {
          AST __t586 = _t;
          synPredMatched586 = true;
          inputState.guessing++;
          try {
            match(_t,EMPTYSTATEMENT);
            _t = _t.getNextSibling();
          }
          catch (antlr.RecognitionException) {
            synPredMatched586 = false;
          }
          _t = __t586;
          inputState.guessing--;
        }
        if ( synPredMatched586 )
        {
          AST tmp7_AST_in = _t;
          match(_t,EMPTYSTATEMENT);
          _t = _t.getNextSibling();
        }
        else if ((tokenSet_3_.member(_t.Type)))
        {
          // Simple statements print no terminator of their own, so the ";" and newline are added
          // here.
          simpleStatement(_t);
          _t = retTree_;
          if ( 0==inputState.guessing ) {
            printNewLine(";");
          }
        }
        else
        {
          throw new antlr.NoViableAltException(_t);
        }
        break;
      }
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print a label declaration part.
  /// </summary>
  public void labelDeclarationPart(AST _t) {
    AST  labelDeclarationPart_AST_in = _t;
    AST f = null;

    try {      // for error handling
      {
        AST __t518 = _t;
        f = (_t == ASTNULL) ? null : _t;
        match(_t,LABEL);
        _t = _t.getFirstChild();
        if ( 0==inputState.guessing ) {
          dumpHidden(f);
        }
        {
          int _cnt519 = 0;
          // ( ... )+
          for (;;) {
            if (_t == null) _t = ASTNULL;
            if ((_t.Type == NUM_INT))
            {
              label(_t);
              _t = retTree_;
            }
            else
            {
              if ( _cnt519 >= 1 ) { break; } else {throw new antlr.NoViableAltException(_t);}
            }
            
            _cnt519++;
          }
        }    // ( ... )+
        _t = __t518;
        _t = _t.getNextSibling();
      }
    }
    catch (antlr.RecognitionException ex) {
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
  
  /// <summary>
  /// Print a simple statement.
  /// A simple statement is an empty statement, a procedure call or an assignment.
  /// </summary>
  public void simpleStatement(AST _t) {
    AST  simpleStatement_AST_in = _t;

    try {      // for error handling
      {
        if (_t == null) _t = ASTNULL;
        switch ( _t.Type )
        {
        case PROC_CALL:
        case INSTANTIATION_CALL:
        {
          procedureStatement(_t);
          _t = retTree_;
          break;
        }
        case SCRIPT_INIT:
        {
          initStatement(_t);
          _t = retTree_;
          break;
        }
        case EMPTYSTATEMENT:
        {
          emptyStatement(_t);
          _t = retTree_;
          break;
        }
        case MULTIASSIGN:
        case ASSIGN:
        {
          assignmentStatement(_t);
          _t = retTree_;
          break;
        }
        case GOTO:
        {
          gotoStatement(_t);
          _t = retTree_;
          break;
        }
        case RAISE:
        {
          raiseStatement(_t);
          _t = retTree_;
          break;
        }
        case RETURNSTATEMENT:
        {
          returnStatement(_t);
          _t = retTree_;
          break;
        }
        case SET_OPTVAR:
        {
          setoptvar(_t);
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
      if (0 == inputState.guessing)
      {
        reportError(ex);
        if ( null != _t ) 
        {
          _t = _t.getNextSibling();
        }
      }
      else
      {
        throw;
      }
    }
    retTree_ = _t;
  }
}
