/*
 * Walks statement and declaration subtrees of an input tree, checking each node's type and
 * building a copy of it through astFactory and a local ASTPair. Each rule passes its results back
 * through the shared fields returnAST (the built tree) and retTree_ (the next input node), so a
 * caller must read retTree_ right after each call, before it makes another. Semantic actions, and
 * most tree building, run only while inputState.guessing is 0. declarationStatement can move a
 * finished declaration into a per-class member tree instead of returning it, using utilStack,
 * functionProcedureClassName and inFunctionProcedure as shared state.
 */
using System;
using antlr;
using antlr.collections;

public partial class WScriptTreeParserSuper : antlr.TreeParser
{
	/// <summary>
	/// Matches a PROPERTYDECL node whose children are, in order: an optional CLASS marker, the
	/// property identifier, an optional bracketed index of the form identifier COLON type, the
	/// property type, an optional PROPERTYREADVAR identifier and an optional PROPERTYWRITEVAR
	/// identifier. The identifier's text is registered with addClassVar under currentClassName and
	/// given the access type held in WScriptParser.currentAccessType.
	/// </summary>
	public void propertyDeclaration(AST _t) {
		AST propertyDeclaration_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST propertyDeclaration_AST = null;
		AST rStatic_AST_in = null;
		AST rStatic_AST = null;
		AST tmp99_AST = null;
		AST tmp102_AST_in = null;
		
		try {      // for error handling
			AST __t638 = _t;
			AST tmp100_AST = null;
			AST tmp100_AST_in = null;
			tmp100_AST = astFactory.create(_t);
			tmp100_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp100_AST);
			// The outer pair is saved and the PROPERTYDECL copy becomes the root, so the children
			// matched below attach under it; the outer pair is put back once the children are
			// done.
			ASTPair __currentAST638 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,PROPERTYDECL);
			_t = _t.getFirstChild();
			{
				// A missing node is replaced by ASTNULL so that Type can be read; ASTNULL reports
				// NULL_TREE_LOOKAHEAD, meaning there are no more children.
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				// The CLASS marker is copied into the output and consumed; it is not passed to
				// addClassVar.
				case CLASS:
				{
					{
						rStatic_AST_in = _t;
						rStatic_AST = astFactory.create(rStatic_AST_in);
						astFactory.addASTChild(currentAST, rStatic_AST);
						match(_t,CLASS);
						_t = _t.getNextSibling();
						break;
					}
				}
				// With no marker, the IDENT is left unconsumed for identifier to match.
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
			tmp102_AST_in = (_t == ASTNULL) ? null : _t;
			identifier(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				// The identifier copy is kept so that its text can name the property in the next
				// block.
				tmp99_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			if (0 == inputState.guessing)
			{
				addClassVar(currentClassName,tmp99_AST.getText());
											 setPropertyAccessType(tmp99_AST.getText(),WScriptParser.currentAccessType);
			}
			{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				// The optional index is copied node by node, in the order LBRACK, identifier,
				// COLON, type, RBRACK.
				case LBRACK:
				{
					{
					AST tmp103_AST = null;
					AST tmp103_AST_in = null;
					tmp103_AST = astFactory.create(_t);
					tmp103_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp103_AST);
					match(_t,LBRACK);
					_t = _t.getNextSibling();
					identifier(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp104_AST = null;
					AST tmp104_AST_in = null;
					tmp104_AST = astFactory.create(_t);
					tmp104_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp104_AST);
					match(_t,COLON);
					_t = _t.getNextSibling();
					type(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp105_AST = null;
					AST tmp105_AST_in = null;
					tmp105_AST = astFactory.create(_t);
					tmp105_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp105_AST);
					match(_t,RBRACK);
					_t = _t.getNextSibling();
					break;
					}
				}
				// These node types begin the property type itself, so nothing is consumed here and
				// type below matches them.
				case SCALARTYPE:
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
				default:
				{
					throw new NoViableAltException(_t);
				}
				}
			}
			// The type is required; if the next child cannot start a type, the failure reaches the
			// catch block.
			type(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case PROPERTYREADVAR:
				{
					{
					AST tmp106_AST = null;
					AST tmp106_AST_in = null;
					tmp106_AST = astFactory.create(_t);
					tmp106_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp106_AST);
					match(_t,PROPERTYREADVAR);
					_t = _t.getNextSibling();
					identifier(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
					}
				}
				// NULL_TREE_LOOKAHEAD (no child left) or a write accessor means the read accessor
				// is absent.
				case NULL_TREE_LOOKAHEAD:
				case PROPERTYWRITEVAR:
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
				if (_t == null) _t = ASTNULL;
				switch ( _t.Type )
				{
				case PROPERTYWRITEVAR:
				{
					{
					AST tmp107_AST = null;
					AST tmp107_AST_in = null;
					tmp107_AST = astFactory.create(_t);
					tmp107_AST_in = _t;
					astFactory.addASTChild(currentAST, tmp107_AST);
					match(_t,PROPERTYWRITEVAR);
					_t = _t.getNextSibling();
					identifier(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
					}
				}
				// Only the end of the children may follow; any other node raises
				// NoViableAltException.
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
			// _t is reset to the PROPERTYDECL node before stepping to its sibling, so the walk
			// moves past the whole subtree wherever the child walk stopped.
			currentAST = __currentAST638;
			_t = __t638;
			_t = _t.getNextSibling();
			propertyDeclaration_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			// When not guessing, the error is reported and the walk skips one sibling and carries
			// on; while guessing, the exception is rethrown so that the speculative match fails.
			// Every rule below handles errors this way.
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = propertyDeclaration_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches one IDENT node, copies it into the output and passes the copy to dumpHidden when not
	/// guessing.
	/// </summary>
	public void identifier(AST _t) {
		AST identifier_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST identifier_AST = null;
		AST tmp108_AST_in = null;
		AST tmp108_AST = null;
		
		try {      // for error handling
			tmp108_AST_in = _t;
			tmp108_AST = astFactory.create(tmp108_AST_in);
			astFactory.addASTChild(currentAST, tmp108_AST);
			match(_t,IDENT);
			_t = _t.getNextSibling();
			if (0 == inputState.guessing)
			{
				dumpHidden(tmp108_AST);
			}
			identifier_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = identifier_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Delegates to compoundStatement with the same node and returns its tree as this rule's
	/// result.
	/// </summary>
	public void block(AST _t) {
		AST block_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST block_AST = null;
		
		try {      // for error handling
			compoundStatement(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			block_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = block_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes no node of its own; the node it receives goes unchanged to statements, whose tree
	/// becomes the result.
	/// </summary>
	public void compoundStatement(AST _t) {
		AST compoundStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST compoundStatement_AST = null;
		
		try {      // for error handling
			statements(_t);
			_t = retTree_;
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			compoundStatement_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = compoundStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// A COLON node is a labelled statement whose children are a label and then an unlabelled
	/// statement, and both are copied under the COLON copy. Every other node type listed goes
	/// straight to unlabelledStatement. That list must stay in step with the cases in
	/// unlabelledStatement, or a new statement kind will be rejected here before it reaches that
	/// method.
	/// </summary>
	public void statement(AST _t) {
		AST statement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST statement_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case COLON:
			{
				{
				AST rStatement_AST_in = _t;
				AST tmp109_AST = null;
				AST tmp109_AST_in = null;
				tmp109_AST = astFactory.create(_t);
				tmp109_AST_in = _t;
				astFactory.addASTChild(currentAST, tmp109_AST);
				// The current pair is saved and the COLON copy becomes the root, so the label and
				// statement attach as its children.
				ASTPair __currentAST642 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,COLON);
				_t = _t.getFirstChild();
				label(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				unlabelledStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST642;
				// The walk returns to the COLON node itself before moving on, because _t now
				// points into its children.
				_t = rStatement_AST_in;
				_t = _t.getNextSibling();
				statement_AST = currentAST.root;
				break;
				}
			}
			case BLOCK:
			case PROC_CALL:
			case EMPTYSTATEMENT:
			case SCRIPT_INIT:
			case VAR2:
			case CS_INCLUDE:
			case SET_OPTVAR:
			case ASSIGN:
			case GOTO:
			case RAISE:
			case RETURNSTATEMENT:
			case ABORTSTATEMENT:
			case TRY_LIT:
			case IF:
			case CASE:
			case WHILE:
			case REPEAT:
			case FOR:
			case WITH:
			case CONST:
			case TYPE:
			case VAR:
			case PROCEDURE_LIT:
			case FUNCTION_LIT:
			case CONSTRUCTOR:
			case DESTRUCTOR:
			{
				unlabelledStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				statement_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = statement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches one NUM_INT node and copies it; no other label form is accepted.
	/// </summary>
	public void label(AST _t) {
		AST label_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST label_AST = null;
		
		try {      // for error handling
			AST tmp110_AST = null;
			AST tmp110_AST_in = null;
			tmp110_AST = astFactory.create(_t);
			tmp110_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp110_AST);
			match(_t,NUM_INT);
			_t = _t.getNextSibling();
			label_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = label_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Sends declaration node types to declarationStatement, simple ones to simpleStatement and
	/// structured ones to structuredStatement. VAR2 is handled here in place: its children must be
	/// a declaration followed by an assignment.
	/// </summary>
	public void unlabelledStatement(AST _t) {
		AST unlabelledStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST unlabelledStatement_AST = null;
		AST rVar_AST_in = null;
		AST rVar_AST = null;
		AST declaration_AST = null;
		AST declaration_AST_in = null;
		AST assignment_AST = null;
		AST assignment_AST_in = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case CONST:
			case TYPE:
			case VAR:
			case PROCEDURE_LIT:
			case FUNCTION_LIT:
			case CONSTRUCTOR:
			case DESTRUCTOR:
			{
				declarationStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				unlabelledStatement_AST = currentAST.root;
				break;
			}
			case PROC_CALL:
			case EMPTYSTATEMENT:
			case SCRIPT_INIT:
			case CS_INCLUDE:
			case SET_OPTVAR:
			case ASSIGN:
			case GOTO:
			case RAISE:
			case RETURNSTATEMENT:
			case ABORTSTATEMENT:
			{
				simpleStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				unlabelledStatement_AST = currentAST.root;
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
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				unlabelledStatement_AST = currentAST.root;
				break;
			}
			// The VAR2 copy becomes the root, so the declaration and assignment trees are attached
			// beneath it.
			case VAR2:
			{
				{
				AST __t654 = _t;
				rVar_AST_in = (_t == ASTNULL) ? null : _t;
				rVar_AST = astFactory.create(rVar_AST_in);
				astFactory.addASTChild(currentAST, rVar_AST);
				ASTPair __currentAST654 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,VAR2);
				_t = _t.getFirstChild();
				declaration_AST_in = (_t == ASTNULL) ? null : _t;
				declarationStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					declaration_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				assignment_AST_in = (_t == ASTNULL) ? null : _t;
				assignmentStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					assignment_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				currentAST = __currentAST654;
				// The walk is reset to the VAR2 node and then steps to its sibling, skipping the
				// whole subtree.
				_t = __t654;
				_t = _t.getNextSibling();
				unlabelledStatement_AST = currentAST.root;
				break;
				}
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = unlabelledStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a LABEL node with one or more NUM_INT children, and copies each label under the
	/// LABEL copy.
	/// </summary>
	public void labelDeclarationPart(AST _t) {
		AST labelDeclarationPart_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST labelDeclarationPart_AST = null;
		
		try {      // for error handling
			AST rLabelDeclarationPart_AST_in = _t;
			AST tmp121_AST = null;
			AST tmp121_AST_in = null;
			tmp121_AST = astFactory.create(_t);
			tmp121_AST_in = _t;
			astFactory.addASTChild(currentAST, tmp121_AST);
			ASTPair __currentAST576 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,LABEL);
			_t = _t.getFirstChild();
			// Counts the labels matched. For LABEL(10, 20), two passes match labels, then the
			// third pass sees ASTNULL with a count of 2 and leaves the loop. With no labels at
			// all, the first pass throws.
			int _cnt578=0;
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == NUM_INT))
				{
					label(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else
				{
					// The loop ends only at the first child that is not a label, and only after at
					// least one label has matched.
					if (_cnt578 >= 1) { break; } else { throw new NoViableAltException(_t);}
				}
				
				_cnt578++;
			}
			currentAST = __currentAST576;
			_t = rLabelDeclarationPart_AST_in;
			_t = _t.getNextSibling();
			labelDeclarationPart_AST = currentAST.root;
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = labelDeclarationPart_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches a const, type, var or procedure-like declaration and keeps its tree in a local
	/// instead of adding it to currentAST. The tree is then either returned in place or attached to
	/// a class member tree from getClassMemberAST and left out of the result.
	/// </summary>
	public void declarationStatement(AST _t) {
		AST declarationStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST declarationStatement_AST = null;
		AST variableDeclarationPart_AST = null;
		AST procedureAndFunctionDeclarationPart_AST = null;
		AST constantDeclarationPart_AST = null;
		AST typeDeclarationPart_AST = null;
		
		AST tmp123_AST_in = null;
		AST tmp124_AST_in = null;
		AST tmp125_AST_in = null;
		AST tmp126_AST_in = null;
		
		try {      // for error handling
			// The current functionProcedureClassName is saved on entry and popped back before the
			// result is built, so a nested declaration cannot pass a changed name to its caller.
			if ( 0==inputState.guessing )
			{
				utilStack.Push(functionProcedureClassName);
			}
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case CONST:
			{
				tmp123_AST_in = (_t == ASTNULL) ? null : _t;
				constantDefinitionPart(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					constantDeclarationPart_AST = returnAST;
				}
				break;
			}
			case TYPE:
			{
				tmp124_AST_in = (_t == ASTNULL) ? null : _t;
				typeDefinitionPart(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					typeDeclarationPart_AST = returnAST;
				}
				break;
			}
			case VAR:
			{
				tmp125_AST_in = (_t == ASTNULL) ? null : _t;
				variableDeclarationPart(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					variableDeclarationPart_AST = returnAST;
				}
				break;
			}
			case PROCEDURE_LIT:
			case FUNCTION_LIT:
			case CONSTRUCTOR:
			case DESTRUCTOR:
			{
				// inFunctionProcedure is true only while the procedure part is being matched; it
				// is cleared afterwards together with addToClassVars.
				if ( 0==inputState.guessing )
				{
					inFunctionProcedure = true;
				}
				tmp126_AST_in = (_t == ASTNULL) ? null : _t;
				procedureAndFunctionDeclarationPart(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					procedureAndFunctionDeclarationPart_AST = returnAST;
				}
				if ( 0==inputState.guessing )
				{
					inFunctionProcedure = false; addToClassVars = false;
				}
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
			if (0 == inputState.guessing)
			{
				declarationStatement_AST = currentAST.root;
				
				// In the procedure branch the flag has just been cleared, so that branch always
				// takes the else path. The other branches follow whatever value the flag holds.
				if (inFunctionProcedure) {
					if (constantDeclarationPart_AST != null) declarationStatement_AST=constantDeclarationPart_AST;         
					if (typeDeclarationPart_AST != null) declarationStatement_AST=typeDeclarationPart_AST;         
					if (variableDeclarationPart_AST != null) declarationStatement_AST=variableDeclarationPart_AST;
					// all inside function procedure - not included to CLASS 
				} else {
					// utilAST ends up as the last non-placeholder part found, and by default it
					// goes to the main class's member tree, looked up by its lower-cased name.
					utilAST = null;
					string classMemberName = getMainClassName().ToLower();
					if (constantDeclarationPart_AST != null) {
						// A non-placeholder part is moved into the class member tree and this
						// rule's result stays null. A PLACEHOLDER part is instead returned in
						// place.
						if (constantDeclarationPart_AST.Type != PLACEHOLDER) utilAST = constantDeclarationPart_AST;
						else declarationStatement_AST = constantDeclarationPart_AST;
					}
					if (typeDeclarationPart_AST != null) {
						// A type part also stays in place when its first child is a PLACEHOLDER,
						// even if its own type is not.
						if (typeDeclarationPart_AST.Type != PLACEHOLDER && 
							(typeDeclarationPart_AST.getFirstChild() == null || typeDeclarationPart_AST.getFirstChild().Type != PLACEHOLDER)) {
							utilAST = typeDeclarationPart_AST;
						} else declarationStatement_AST = typeDeclarationPart_AST;         
					}
					if (variableDeclarationPart_AST != null) {
						if (variableDeclarationPart_AST.Type != PLACEHOLDER) utilAST = variableDeclarationPart_AST;
						else declarationStatement_AST = variableDeclarationPart_AST;
					}
					
					if (procedureAndFunctionDeclarationPart_AST != null) {
						if (procedureAndFunctionDeclarationPart_AST.Type != PLACEHOLDER) {
							utilAST = procedureAndFunctionDeclarationPart_AST;
							// A procedure or function is attached under the member tree named by
							// functionProcedureClassName, when that is set, rather than under the
							// main class.
							if (null != functionProcedureClassName) classMemberName = functionProcedureClassName.ToLower();
						} else declarationStatement_AST = procedureAndFunctionDeclarationPart_AST;
					}
					
					if (utilAST != null) {
						// add utilAST to the corresponding wscript class (main class with class-level vars or function class)
						getClassMemberAST(classMemberName).addChild(utilAST);
					}
					if (!inFunctionProcedure) functionProcedureClassName = null;
				}
				
				// Puts back the class name saved on entry, replacing the null assigned just above.
				functionProcedureClassName = (string)utilStack.Pop();
				// The chosen tree becomes the pair's root. When the declaration was moved into a
				// class, this root is null and the rule returns null.
				currentAST.root=declarationStatement_AST;
				// The pair's child is set to the first child of the tree, or to the tree itself
				// when it has none, and then moved to the last sibling, so any later addition
				// would follow the existing children.
				if (declarationStatement_AST != null && null != declarationStatement_AST.getFirstChild()) 
					currentAST.child=declarationStatement_AST.getFirstChild();
				else
					currentAST.child= declarationStatement_AST;
				currentAST.advanceChildToEnd();
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = declarationStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Sends each simple statement node type to its own rule and returns that rule's tree unchanged
	/// as this rule's result.
	/// </summary>
	public void simpleStatement(AST _t) {
		AST simpleStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST simpleStatement_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			case PROC_CALL:
			{
				procedureStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case SCRIPT_INIT:
			{
				initStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case EMPTYSTATEMENT:
			{
				emptyStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case ASSIGN:
			{
				assignmentStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case CS_INCLUDE:
			{
				csinclude(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case GOTO:
			{
				gotoStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case RAISE:
			{
				raiseStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			case SET_OPTVAR:
			{
				setoptvar(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			// Return and abort nodes share one rule, returnStatement.
			case RETURNSTATEMENT:
			case ABORTSTATEMENT:
			{
				returnStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				simpleStatement_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = simpleStatement_AST;
		retTree_ = _t;
	}
	
	/// <summary>
	/// Sends each structured statement node type to its rule: BLOCK to compoundStatement, IF and
	/// CASE to conditionalStatement, WHILE, REPEAT and FOR to repetetiveStatement.
	/// </summary>
	public void structuredStatement(AST _t) {
		AST structuredStatement_AST_in = _t;
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST structuredStatement_AST = null;
		
		try {      // for error handling
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type )
			{
			// The BLOCK node is passed on unconsumed; compoundStatement hands it to statements as
			// it is.
			case BLOCK:
			{
				compoundStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredStatement_AST = currentAST.root;
				break;
			}
			case TRY_LIT:
			{
				tryExceptStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredStatement_AST = currentAST.root;
				break;
			}
			case IF:
			case CASE:
			{
				conditionalStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredStatement_AST = currentAST.root;
				break;
			}
			case WHILE:
			case REPEAT:
			case FOR:
			{
				repetetiveStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredStatement_AST = currentAST.root;
				break;
			}
			case WITH:
			{
				withStatement(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				structuredStatement_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(_t);
			}
			}
		}
		catch (RecognitionException ex) {
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (null != _t)
				{
					_t = _t.getNextSibling();
				}
			}
			else
			{
				throw;
			}
		}
		returnAST = structuredStatement_AST;
		retTree_ = _t;
	}
	
}
