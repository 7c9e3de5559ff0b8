using System;
using System.Windows.Forms;
using antlr;
using antlr.collections;
using antlr.collections.impl;

public partial class WScriptTreeParserSuper : antlr.TreeParser       {
	
	/// <summary>
	/// Walks a VARDECL in one of two shapes: array form VARDECL(ids ARRAY(indexTypes elemType)) or
	/// plain form VARDECL(ids type (= expr)?). It rebuilds the output tree and records each name's
	/// type through setVarType.
	/// </summary>
	public void variableDeclaration(AST _t) {
		AST variableDeclaration_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variableDeclaration_AST = null;
		AST arrayVarNames_AST_in = null;
		AST array_AST = null;
		AST elementType_AST = null;
		AST equal_AST = null;
		AST arrayVardecl_AST = null;
		AST indexTypes_AST_in = null;
		AST vardecl_AST = null;
		AST varNames_AST_in = null;
		AST varNames_AST = null;
		AST y_AST = null;
		AST arrayVarNames_AST = null;
		AST varType_AST = null;
		AST indexTypes_AST = null;
		AST initValue_AST = null;
		AST initValue_AST_in = null;
		
		try {      // for error handling
			// Speculative match of VARDECL(ids ARRAY(types type)). Raising guessing skips every
			// guarded action and makes errors rethrow instead of being reported. Any
			// RecognitionException means the plain form is tried instead, and the cursor is always
			// put back before the choice is made.
			bool synPredMatched220 = false;
			if ((_t.Type == VARDECL)) {
				AST __t222 = _t;
				synPredMatched220 = true;
				inputState.guessing++;
				try {
					{
						AST __t220 = _t;
						ASTPair __currentAST220 = currentAST.copy();
						currentAST.root = currentAST.child; currentAST.child = null;
						match(_t,VARDECL);
						_t = _t.getFirstChild();
						identifierList(_t);
						_t = retTree_;
						AST __t221 = _t;
						ASTPair __currentAST221 = currentAST.copy();
						currentAST.root = currentAST.child; currentAST.child = null;
						match(_t,ARRAY);
						_t = _t.getFirstChild();
						typeList(_t);
						_t = retTree_;
						type(_t);
						_t = retTree_;
						currentAST = __currentAST221;
						_t = __t221;
						_t = _t.getNextSibling();
						currentAST = __currentAST220;
						_t = __t220;
						_t = _t.getNextSibling();
					}
				}
				catch (RecognitionException) {
					synPredMatched220 = false;
				}
				_t = __t222;
				inputState.guessing--;
			}
			if ( synPredMatched220 ) {
				AST __t223 = _t;
				arrayVardecl_AST = (_t == ASTNULL) ? null : _t;
				AST arrayVardecl_AST_in = null;
				arrayVardecl_AST = astFactory.create(arrayVardecl_AST);
				ASTPair __currentAST223 = currentAST.copy();
				currentAST.root = currentAST.child; currentAST.child = null;
				match(_t,VARDECL);
				_t = _t.getFirstChild();
				if ( 0 == inputState.guessing ) {
					// The flag is raised only while identifierList walks these names and lowered
					// right after. Inside a function it stays false throughout.
					addToClassVars = !inFunctionDeclaration;
				}
				arrayVarNames_AST_in = (_t == ASTNULL) ? null : _t;
				identifierList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					arrayVarNames_AST = returnAST;
				}
				if ( 0 == inputState.guessing ) {
					addToClassVars = false;
				}
				AST __t225 = _t;
				array_AST = (_t == ASTNULL) ? null : _t;
				AST array_AST_in = null;
				array_AST = astFactory.create(array_AST);
				ASTPair __currentAST225 = currentAST.copy();
				currentAST.root = currentAST.child; currentAST.child = null;
				match(_t,ARRAY);
				_t = _t.getFirstChild();
				indexTypes_AST_in = (_t == ASTNULL) ? null : _t;
				typeList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					indexTypes_AST = returnAST;
				}
				y_AST = (_t == ASTNULL) ? null : _t;
				type(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					elementType_AST = returnAST;
				}
				currentAST = __currentAST225;
				_t = __t225;
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing ) {
					variableDeclaration_AST = currentAST.root;
					// The output order differs from the input: element type first, then names,
					// then index types, as #(VARDECL #(ARRAY elemType idList typeList)).
					variableDeclaration_AST=astFactory.make( (new ASTArray(2)).add(arrayVardecl_AST).add(astFactory.make( (new ASTArray(4)).add(array_AST).add(elementType_AST).add(arrayVarNames_AST).add(indexTypes_AST))));
					{
						// Only the first dimension's lower bound is read, from the first child of
						// the first range in the index type list. TryParse leaves 0 when the text
						// is not an integer, so such arrays get no entry. A bound node with text
						// "1" gives lowerBound 1 and an entry "1" for every name in the list.
						int lowerBound = 0;
						AST rangeSpec = indexTypes_AST_in.getFirstChild();
						if (rangeSpec != null) {
							AST rangeSpecLower = rangeSpec.getFirstChild();
							if (rangeSpecLower != null) {
								int.TryParse(rangeSpecLower.getText(), out lowerBound);
							}
						}
						AST varName_AST = arrayVarNames_AST.getFirstChild();
						while (varName_AST != null) {
							if ( lowerBound!=0 ) {
								// Keyed by the bare name as written, not qualified by class. Only
								// bases other than 0 are recorded.
								WScriptParser.baseIndexers[varName_AST.getText()] = ""+lowerBound;
							}
							setVarType(varName_AST.getText(),elementType_AST.getText());
							varName_AST = varName_AST.getNextSibling();
						}
					}
					// Makes the built tree the result and moves the child pointer to its last
					// child, so any further additions append after it.
					currentAST.root = variableDeclaration_AST;
					currentAST.child = variableDeclaration_AST!=null &&variableDeclaration_AST.getFirstChild()!=null ?
						variableDeclaration_AST.getFirstChild() : variableDeclaration_AST;
					currentAST.advanceChildToEnd();
				}
				currentAST = __currentAST223;
				_t = __t223;
				_t = _t.getNextSibling();
			}
			else if ((_t.Type == VARDECL)) {
				AST __t226 = _t;
				vardecl_AST = (_t == ASTNULL) ? null : _t;
				AST vardecl_AST_in = null;
				vardecl_AST = astFactory.create(vardecl_AST);
				ASTPair __currentAST226 = currentAST.copy();
				currentAST.root = currentAST.child; currentAST.child = null;
				match(_t,VARDECL);
				_t = _t.getFirstChild();
				if ( 0 == inputState.guessing ) {
					addToClassVars = !inFunctionDeclaration;
				}
				varNames_AST_in = (_t == ASTNULL) ? null : _t;
				identifierList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					varNames_AST = returnAST;
				}
				if ( 0 == inputState.guessing ) {
					addToClassVars = false;
				}
				y_AST = (_t == ASTNULL) ? null : _t;
				type(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					varType_AST = returnAST;
				}
				{
				// The end of the children comes back as null. Mapping it to ASTNULL lets the
				// switch pick NULL_TREE_LOOKAHEAD, meaning no initializer.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type ) {
				case EQUAL:
				{
					equal_AST = _t;
					AST equal_AST_in = null;
					equal_AST = astFactory.create(equal_AST);
					match(_t,EQUAL);
					_t = _t.getNextSibling();
					initValue_AST_in = (_t == ASTNULL) ? null : _t;
					expression(_t);
					_t = retTree_;
					if ( 0 == inputState.guessing ) {
						initValue_AST = returnAST;
					}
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
				}
				currentAST = __currentAST226;
				_t = __t226;
				_t = _t.getNextSibling();
				if ( 0 == inputState.guessing ) {
					variableDeclaration_AST = currentAST.root;
					if ( equal_AST == null ) {   
						variableDeclaration_AST=astFactory.make( (new ASTArray(3)).add(vardecl_AST).add(varType_AST).add(varNames_AST));
						{
						AST varName_AST = varNames_AST.getFirstChild();
						while (varName_AST != null) {
							setVarType(varName_AST.getText(),varType_AST.getText());
							varName_AST = varName_AST.getNextSibling();
						}
						}
					}
					else {   
						// With an initializer and several names, one VARDECL holding a copied type
						// gets, per name, its own IDLIST and its own copies of '=' and the initial
						// expression. Names a and b with initializer 0 become VARDECL(type
						// IDLIST(a) = 0 IDLIST(b) = 0).
						int numVariables = varNames_AST.getNumberOfChildren();
						if ( numVariables>1 ) {
							AST varName_AST = varNames_AST.getFirstChild();
							utilAST = astFactory.make( (new ASTArray(1)).add(astFactory.create(VAR)));
							AST varTypeCopy_AST = astFactory.dup(varType_AST);
							utilAST = astFactory.make( (new ASTArray(2)).add(astFactory.create(VARDECL,"vardecl")).add(varTypeCopy_AST));
							while( varName_AST!=null ) {
								setVarType(varName_AST.getText(),varType_AST.getText());
								// Copies are needed because a node has a single sibling link, so
								// sharing one between entries would chain them together.
								AST equalCopy_AST = astFactory.dupList(equal_AST);
								AST initValueCopy_AST = astFactory.dupList(initValue_AST);
								AST varNameList_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(IDLIST)).add(astFactory.create(IDENT,varName_AST.getText())));
								utilAST.addChild(varNameList_AST);
								utilAST.addChild(equalCopy_AST);
								utilAST.addChild(initValueCopy_AST);
								// The key is class and variable name joined by a dot in upper
								// case, so class Foo with variable bar gives "FOO.BAR".
								WScriptParser.varAccessTypes[(currentClassName+"."+varName_AST.getText()).ToUpper()] = WScriptParser.currentAccessType;
								varName_AST = varName_AST.getNextSibling();
							}
							variableDeclaration_AST = utilAST;
						}
						else {
							variableDeclaration_AST=astFactory.make( (new ASTArray(5)).add(vardecl_AST).add(varType_AST).add(varNames_AST).add(equal_AST).add(initValue_AST));
						}
					}
					currentAST.root = variableDeclaration_AST;
					currentAST.child = variableDeclaration_AST!=null &&variableDeclaration_AST.getFirstChild()!=null ?
						variableDeclaration_AST.getFirstChild() : variableDeclaration_AST;
					currentAST.advanceChildToEnd();
				}
			}
			else {
				throw new NoViableAltException(_t);
			}
			
		}
		catch (RecognitionException ex) {
			// While guessing, the error must propagate so the predicate fails. Otherwise it is
			// reported and the walk resumes at the next sibling.
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = variableDeclaration_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a forward function header FUNCTION_LIT(CLASS? (VIRTUAL|OVERRIDE)? VIRTUAL? IDENT
	/// ARGDECLS? resultType), copying each node into the output. It then records the function's
	/// access type and result type under its name.
	/// </summary>
	public void functionPreDefinition(AST _t) {
		AST functionPreDefinition_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST functionPreDefinition_AST = null;
		AST id_AST = null;
		AST id2_AST = null;
		AST resultType_AST = null;
		AST id_types_AST = null;
		
		try {      // for error handling
			AST __t309 = _t;
			AST tmp35_AST = null;
			AST tmp35_AST_in = null;
			tmp35_AST = astFactory.create(_t);
			tmp35_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp35_AST);
			ASTPair __currentAST309 = currentAST.copy();
			currentAST.root = currentAST.child; currentAST.child = null;
			match(_t,FUNCTION_LIT);
			_t = _t.getFirstChild();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case CLASS:
			{
				AST tmp36_AST = null;
				AST tmp36_AST_in = null;
				tmp36_AST = astFactory.create(_t);
				tmp36_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp36_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp37_AST = null;
				AST tmp37_AST_in = null;
				tmp37_AST = astFactory.create(_t);
				tmp37_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp37_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				AST tmp38_AST = null;
				AST tmp38_AST_in = null;
				tmp38_AST = astFactory.create(_t);
				tmp38_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp38_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp39_AST = null;
				AST tmp39_AST_in = null;
				tmp39_AST = astFactory.create(_t);
				tmp39_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp39_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			id_AST = _t;
			AST tmp40_AST = null;
			AST tmp40_AST_in = null;
			tmp40_AST = astFactory.create(id_AST);
			tmp40_AST_in = id_AST;
			astFactory.addASTChild(currentAST, tmp40_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			// Without ARGDECLS the next node must start a result type, so only these tokens are
			// accepted after the name.
			case IDENT:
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
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			}
			id2_AST = (_t == ASTNULL) ? null : _t;
			resultType(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				resultType_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			currentAST = __currentAST309;
			_t = __t309;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing ) {
				setFunctionAccessType(id_AST.getText(), WScriptParser.currentAccessType);
				// Only the text of the result type's root node is recorded. For structured types
				// the nested parts are not part of it.
				setFunctionResultType(id_AST.getText(), resultType_AST.getText());
			}
			functionPreDefinition_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = functionPreDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same shape as the function header but without a result type. Here the argument list may also
	/// be absent at the end of the children.
	/// </summary>
	public void procedurePreDefinition(AST _t) {
		AST procedurePreDefinition_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedurePreDefinition_AST = null;
		AST id_AST = null;
		AST id2_AST = null;
		
		try {      // for error handling
			AST __t314 = _t;
			AST tmp41_AST = null;
			AST tmp41_AST_in = null;
			tmp41_AST = astFactory.create(_t);
			tmp41_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp41_AST);
			ASTPair __currentAST314 = currentAST.copy();
			currentAST.root = currentAST.child; currentAST.child = null;
			match(_t,PROCEDURE_LIT);
			_t = _t.getFirstChild();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case CLASS:
			{
				AST tmp42_AST = null;
				AST tmp42_AST_in = null;
				tmp42_AST = astFactory.create(_t);
				tmp42_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp42_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp43_AST = null;
				AST tmp43_AST_in = null;
				tmp43_AST = astFactory.create(_t);
				tmp43_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp43_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				AST tmp44_AST = null;
				AST tmp44_AST_in = null;
				tmp44_AST = astFactory.create(_t);
				tmp44_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp44_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp45_AST = null;
				AST tmp45_AST_in = null;
				tmp45_AST = astFactory.create(_t);
				tmp45_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp45_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			id_AST = _t;
			AST tmp46_AST = null;
			AST tmp46_AST_in = null;
			tmp46_AST = astFactory.create(id_AST);
			tmp46_AST_in = id_AST;
			astFactory.addASTChild(currentAST, tmp46_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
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
			}
			currentAST = __currentAST314;
			_t = __t314;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing ) {
				setFunctionAccessType(id_AST.getText(), WScriptParser.currentAccessType);
			}
			procedurePreDefinition_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = procedurePreDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same as the procedure header but rooted at DESTRUCTOR. The access type is recorded under the
	/// destructor's name.
	/// </summary>
	public void destructorPreDefinition(AST _t) {
		AST destructorPreDefinition_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST destructorPreDefinition_AST = null;
		AST id_AST = null;
		AST id2_AST = null;
		
		try {      // for error handling
			AST __t320 = _t;
			AST tmp47_AST = null;
			AST tmp47_AST_in = null;
			tmp47_AST = astFactory.create(_t);
			tmp47_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp47_AST);
			ASTPair __currentAST320 = currentAST.copy();
			currentAST.root = currentAST.child; currentAST.child = null;
			match(_t,DESTRUCTOR);
			_t = _t.getFirstChild();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case CLASS:
			{
				AST tmp48_AST = null;
				AST tmp48_AST_in = null;
				tmp48_AST = astFactory.create(_t);
				tmp48_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp48_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp49_AST = null;
				AST tmp49_AST_in = null;
				tmp49_AST = astFactory.create(_t);
				tmp49_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp49_AST);
				match(_t,VIRTUAL);
				_t = _t.getNextSibling();
				break;
			}
			case OVERRIDE:
			{
				AST tmp50_AST = null;
				AST tmp50_AST_in = null;
				tmp50_AST = astFactory.create(_t);
				tmp50_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp50_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			{
			if (_t==null) _t=ASTNULL;
			switch ( _t.Type ) {
			case VIRTUAL:
			{
				AST tmp51_AST = null;
				AST tmp51_AST_in = null;
				tmp51_AST = astFactory.create(_t);
				tmp51_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp51_AST);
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
				throw new NoViableAltException(_t);
			}
			}
			}
			id_AST = _t;
			AST tmp52_AST = null;
			AST tmp52_AST_in = null;
			tmp52_AST = astFactory.create(id_AST);
			tmp52_AST_in = id_AST;
			astFactory.addASTChild(currentAST, tmp52_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case ARGDECLS:
			{
				formalParameterList(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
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
			}
			currentAST = __currentAST320;
			_t = __t320;
			_t = _t.getNextSibling();
			if ( 0 == inputState.guessing ) {
				setFunctionAccessType(id_AST.getText(), WScriptParser.currentAccessType);
			}
			destructorPreDefinition_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = destructorPreDefinition_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Takes parameter sections while the child's type is in tokenSet_8_. The first other child
	/// ends the loop, and the walk resumes at the sibling of ARGDECLS without visiting the rest. An
	/// ARGDECLS with no children gives an empty list.
	/// </summary>
	public void formalParameterList(AST _t) {
		AST formalParameterList_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST formalParameterList_AST = null;
		
		try {      // for error handling
			AST __t316 = _t;
			AST tmp53_AST = null;
			AST tmp53_AST_in = null;
			tmp53_AST = astFactory.create(_t);
			tmp53_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp53_AST);
			ASTPair __currentAST316 = currentAST.copy();
			currentAST.root = currentAST.child; currentAST.child = null;
			match(_t,ARGDECLS);
			_t = _t.getFirstChild();
			{    // ( ... )*
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if (tokenSet_8_.member(_t.Type)) {
					formalParameterSection(_t);
					_t = retTree_;
					if ( 0 == inputState.guessing ) {
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else {
					break;
				}
			}
			}  // ( ... )*
			currentAST = __currentAST316;
			_t = __t316;
			_t = _t.getNextSibling();
			formalParameterList_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = formalParameterList_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Simple type names go through typeIdentifier. Structured types are walked with
	/// processingResultType set, so code reading the flag sees true only during that call.
	/// </summary>
	public void resultType(AST _t) {
		AST resultType_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST resultType_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case IDENT:
			case CHAR:
			case BOOL:
			case INTEGER:
			case REAL:
			case STRING:
			{
				typeIdentifier(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				resultType_AST = currentAST.root;
				break;
			}
			case PACKED:
			case ARRAY:
			case RECORD:
			case SET:
			{
				if ( 0 == inputState.guessing ) {
					processingResultType = true;
				}
				structuredType(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					astFactory.addASTChild(currentAST, returnAST);
				}
				if ( 0 == inputState.guessing ) {
					processingResultType = false;
				}
				resultType_AST = currentAST.root;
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
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = resultType_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a procedure header, an optional inline variable part and then the body. The
	/// definition, with its body attached, is moved into the class member list and a placeholder is
	/// left in its place.
	/// </summary>
	public void procedureDeclaration(AST _t) {
		AST procedureDeclaration_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureDeclaration_AST = null;
		AST h_AST = null;
		AST procedureDefinition_AST = null;
		AST vdp_AST = null;
		AST vdp2_AST = null;
		AST b_AST = null;
		AST b2_AST = null;
		
		
		try {      // for error handling
			h_AST = (_t == ASTNULL) ? null : _t;
			procedureDefinition(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				procedureDefinition_AST = returnAST;
			}
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case INLINE_VARDECL:
			{
				vdp_AST = (_t == ASTNULL) ? null : _t;
				procedureVariableDeclarationPart(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					vdp2_AST = returnAST;
				}
				break;
			}
			case BLOCK:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			}
			if ( 0==inputState.guessing ) {
				inProcedureDeclaration = true;
				// The class name is saved before walking the body and restored from the stack
				// afterwards, so any change made while walking the body is undone.
				utilStack.Push(functionProcedureClassName);
			}
			b_AST = (_t == ASTNULL) ? null : _t;
			block(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				b2_AST = returnAST;
			}
			if ( 0==inputState.guessing ) {
				inProcedureDeclaration = false;
			}
			if ( 0 == inputState.guessing ) {
				procedureDeclaration_AST = currentAST.root;
				functionProcedureClassName = (string)utilStack.Pop();
				// Splices the inline declarations in front of the body's statements. The old
				// statement chain is appended after the last declaration, and the block's first
				// child becomes the first declaration.
				if ( vdp2_AST!=null ) {
					vdp2_AST.addChild(b2_AST.getFirstChild());
					b2_AST.setFirstChild(vdp2_AST.getFirstChild());
				}
	
				classMemberDeclsAST = getClassMemberAST(functionProcedureClassName);
				// The body becomes the definition's sibling, so adding the definition to the
				// member list carries the body with it.
				procedureDefinition_AST.setNextSibling(b2_AST);
				// A missing member list for this class name is treated as a procedure declared
				// inside another. It aborts this rule, and the catch below reports it.
				if ( classMemberDeclsAST==null ) {
					throw new antlr.RecognitionException("procedure '"+procedureDefinition_AST.getFirstChild().getText()+"' declared out of context - are you creating a procedure within a procedure? ws2cs doesn't handle that well. Please change your WealthScript code to declare '"+procedureDefinition_AST.getFirstChild().getText()+"' as a separate procedure.");
				}
				classMemberDeclsAST.addChild(procedureDefinition_AST);
				string functionDeclName = "procedure "+procedureDefinition_AST.getFirstChild().getText();
				// The placeholder text is "procedure " plus the name, for example "procedure Foo".
				procedureDeclaration_AST=astFactory.make( (new ASTArray(1)).add(astFactory.create(PLACEHOLDER,functionDeclName)));
				if ( inUserDefinedClass ) procedureDeclaration_AST = null; // among a class's parts: no placeholder, the class holds the procedure
	
				currentAST.root = procedureDeclaration_AST;
				currentAST.child = procedureDeclaration_AST!=null &&procedureDeclaration_AST.getFirstChild()!=null ?
					procedureDeclaration_AST.getFirstChild() : procedureDeclaration_AST;
				currentAST.advanceChildToEnd();
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = procedureDeclaration_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Like procedureDeclaration, but it also places the result declaration and a return at the
	/// ends of the body. Inside a user class it returns the definition with its body instead of a
	/// placeholder.
	/// </summary>
	public void functionDeclaration(AST _t) {
		AST functionDeclaration_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST functionDeclaration_AST = null;
		AST h_AST = null;
		AST functionDefinition_AST = null;
		AST vdp_AST = null;
		AST vdp2_AST = null;
		AST b_AST = null;
		AST b2_AST = null;
		AST fnResultDecl_AST = null;
		
		// The previous flag is saved so that an enclosing declaration gets its value back. The
		// matching pop runs after the body, or in the catch below if the walk fails.
		utilStack.Push(inFunctionDeclaration);
		inFunctionDeclaration=true;
		
		try {      // for error handling
			h_AST = (_t == ASTNULL) ? null : _t;
			fnResultDecl_AST = functionDefinition(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				functionDefinition_AST = returnAST;
			}
			if ( 0 == inputState.guessing ) {
				utilStack.Push(functionProcedureClassName);
			}
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case INLINE_VARDECL:
			{
				vdp_AST = (_t == ASTNULL) ? null : _t;
				procedureVariableDeclarationPart(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					vdp2_AST = returnAST;
				}
				break;
			}
			case BLOCK:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			}
			b_AST = (_t == ASTNULL) ? null : _t;
			block(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				b2_AST = returnAST;
			}
			if ( 0 == inputState.guessing ) {
				functionDeclaration_AST = currentAST.root;
				functionProcedureClassName = (string)utilStack.Pop();
				// The result declaration goes first and a RETURNSTATEMENT "fnResult" goes last.
				// The variable splice that follows puts the declarations before it, giving: vars,
				// result declaration, statements, return.
				if ( fnResultDecl_AST!=null && b2_AST!=null ) {
					fnResultDecl_AST.setNextSibling(b2_AST.getFirstChild());
					b2_AST.setFirstChild(fnResultDecl_AST);
					b2_AST.addChild(astFactory.make( (new ASTArray(1)).add(astFactory.create(RETURNSTATEMENT,"fnResult"))));
				}
				if ( vdp2_AST!=null ) {
					vdp2_AST.addChild(b2_AST.getFirstChild());
					b2_AST.setFirstChild(vdp2_AST.getFirstChild());
				}
				if( !inUserDefinedClass ) {
					functionDefinition_AST.setNextSibling(b2_AST);
					classMemberDeclsAST = getClassMemberAST(functionProcedureClassName);
					if ( classMemberDeclsAST!=null ) {
						classMemberDeclsAST.addChild(functionDefinition_AST);
					}
					else {
						throw new antlr.RecognitionException("function '"+functionDefinition_AST.getFirstChild().getText()+"' declared out of context - are you creating a function within a function? ws2cs doesn't handle that well. Please change your WealthScript code to declare '"+functionDefinition_AST.getFirstChild().getText()+"' as a separate function.");
					}
					// Walks the definition and then the body attached as its sibling, appending
					// each node's first child text. The placeholder text therefore starts with
					// "function" followed by the name.
					string functionDeclName = "function";
					utilAST = functionDefinition_AST;
					while( utilAST!=null ) {
						functionDeclName += " "+utilAST.getFirstChild().getText();
						utilAST = utilAST.getNextSibling();
					}
					functionDeclaration_AST=astFactory.make( (new ASTArray(1)).add(astFactory.create(PLACEHOLDER,functionDeclName)));
				}
				else {
					// In a user class the definition and its body are returned in place rather
					// than moved to a member list.
					functionDefinition_AST.setNextSibling(b2_AST);
					functionDeclaration_AST = functionDefinition_AST;
				}
				
				inFunctionDeclaration=false;
				inFunctionDeclaration=(bool)utilStack.Pop();
				
				currentAST.root = functionDeclaration_AST;
				currentAST.child = functionDeclaration_AST!=null &&functionDeclaration_AST.getFirstChild()!=null ?
					functionDeclaration_AST.getFirstChild() : functionDeclaration_AST;
				currentAST.advanceChildToEnd();
			}
		}
		catch (RecognitionException ex) {
			// The stack holds the bool saved on entry and, once the definition was walked, the
			// class name string above it. A string on top means the failure came before that name
			// was popped, so it is popped first to reach the bool.
			if (!(utilStack.Peek() is bool)) functionProcedureClassName = (string)utilStack.Pop();
			inFunctionDeclaration = (bool)utilStack.Pop();
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = functionDeclaration_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Unlike procedures and functions, the constructor stays in place. The definition, optional
	/// declarations and body are added to the output as they are walked.
	/// </summary>
	public void constructorDeclaration(AST _t) {
		AST constructorDeclaration_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST constructorDeclaration_AST = null;
		AST h_AST = null;
		AST constructorDefinition_AST = null;
		AST vdp_AST = null;
		AST vdp2_AST = null;
		AST b_AST = null;
		AST b2_AST = null;
		
		try {      // for error handling
			h_AST = (_t == ASTNULL) ? null : _t;
			constructorDefinition(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				constructorDefinition_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			if ( 0==inputState.guessing) {
				// A fresh empty ARGLIST is set before the body is walked, attached to the
				// definition after it, and then cleared. Anything added to it while the body is
				// walked ends up under the definition.
				baseConstructorParams = astFactory.make( (new ASTArray(1)).add(astFactory.create(ARGLIST)));
			}
			{
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case INLINE_VARDECL:
			{
				vdp_AST = (_t == ASTNULL) ? null : _t;
				procedureVariableDeclarationPart(_t);
				_t = retTree_;
				if ( 0 == inputState.guessing ) {
					vdp2_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			case BLOCK:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			}
			b_AST = (_t == ASTNULL) ? null : _t;
			block(_t);
			_t = retTree_;
			if ( 0 == inputState.guessing ) {
				b2_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			if ( 0 == inputState.guessing ) {
				if ( vdp2_AST!=null ) {
					vdp2_AST.addChild(b2_AST.getFirstChild());
					b2_AST.setFirstChild(vdp2_AST.getFirstChild());
				}
				// For any constructor name other than the main class, addClassVar is called with
				// that name and "hasUserDefinedConstructor".
				if ( !getMainClassName().Equals(constructorDefinition_AST.getFirstChild().getText()) ) {
					addClassVar(constructorDefinition_AST.getFirstChild().getText(), "hasUserDefinedConstructor");
				}
				constructorDefinition_AST.addChild(baseConstructorParams);
				baseConstructorParams = null;
			}
			constructorDeclaration_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing) {
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			} else {
				throw;
			}
		}
		returnAST = constructorDeclaration_AST;
		retTree_ = _t;
	}
}
